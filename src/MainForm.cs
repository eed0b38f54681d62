/*
 * Shows and saves the user's proxy settings. The constructor fills Client's identity fields from
 * MainFormPrinoVioNecessary and clears its temp folder. It then loads PrinoVioSetting.set as JSON,
 * pushes the proxy values into Client and copies them into the controls. Save copies the controls
 * back, updates Client and rewrites the file. Cancel does neither.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using CMoney2.ServerAuth;
using CMoney2.Kernel;
using System.Data.SqlClient;
using Microsoft.Win32;

using CMoney2.ServerKernel;
using System.Diagnostics.CodeAnalysis;
using NetworkSettingPrinoVio.Properties;
using Newtonsoft.Json;

namespace NetworkSettingPrinoVio
{
    /// <summary>
    /// 網路設定：使用者的代理伺服器，存放於 PrinoVioSetting.set
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// 讀入的設定，存檔時其他的值照原樣寫回
        /// </summary>
        PrinoVioSetting _setting;

        public Form1()
        {
            InitializeComponent();

            // ActTempPath must be assigned before ClearTempFiles runs, because that method creates
            // or empties exactly this folder.
            IPrinoVioNecessary necessary = new MainFormPrinoVioNecessary();
            Client.AppViewerSid = necessary.GetSid();
            Client.UserAccount = necessary.GetAccount();
            Client.ActTempPath = necessary.GetActDataPathAndClearTempFile();
            Client.AccountSerialNumber = necessary.GetAccountSerialNumber();
            Client.ProgramType = necessary.GetProgramType();
            Client.ClearTempFiles();

            // Without the file, defaults are used and nothing is written until Save.
            _setting = File.Exists(settingFilePath)
                ? JsonConvert.DeserializeObject<PrinoVioSetting>(File.ReadAllText(settingFilePath))
                : new PrinoVioSetting();
            // A file with no proxy section yields an empty ProxyUserSetting, so the text boxes get
            // that object's defaults.
            var proxy = _setting.MyProxyUserSetting ?? new ProxyUserSetting();
            SetClientProxy(_setting.EnableProxyUserSetting, proxy);

            chkEnableProxy.Checked = _setting.EnableProxyUserSetting;
            txtProxyAddress.Text = proxy.ProxyAddress;
            txtProxyPort.Text = proxy.ProxyPort;
            txtUserName.Text = proxy.UserName;
            txtPassWord.Text = proxy.PassWord;
        }

        /// <summary>
        /// The file sits beside the executable, as specData.set does.
        /// </summary>
        private static string settingFilePath
        {
            get
            {
                // The file lives in the executable's folder, so Save needs write access there.
                return Application.StartupPath + "\\PrinoVioSetting.set";
            }
        }

        private static void SetClientProxy(bool enable, ProxyUserSetting proxy)
        {
            Client.EnableMyProxyServer = enable;
            Client.ProxyServerAddress = proxy.ProxyAddress;
            Client.ProxyServerPort = proxy.ProxyPort;
            Client.ProxyServerUserAccount = proxy.UserName;
            Client.ProxyServerUserPassword = proxy.PassWord;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _setting.EnableProxyUserSetting = chkEnableProxy.Checked;
            // Only the proxy part is replaced; _setting's other values keep what was read.
            _setting.MyProxyUserSetting = new ProxyUserSetting
            {
                ProxyAddress = txtProxyAddress.Text,
                ProxyPort = txtProxyPort.Text,
                UserName = txtUserName.Text,
                PassWord = txtPassWord.Text
            };
            // Client is updated before the write, so if WriteAllText throws, the process already
            // uses the new proxy while the file keeps the old one and the form stays open.
            SetClientProxy(_setting.EnableProxyUserSetting, _setting.MyProxyUserSetting);

            File.WriteAllText(settingFilePath, JsonConvert.SerializeObject(_setting, Formatting.Indented));
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Edits in the text boxes are discarded; Client and the file keep their previous
            // values.
            Close();
        }
    }

    /// <summary>
    /// 程式版本
    /// </summary>
    public enum PrinoVioProgramVersion
    {
        /// <summary>
        /// GetProgramType casts these to int, so None=0, Server=1, Web=2 and Special=3. Reordering
        /// them changes Client.ProgramType.
        /// </summary>
        None,
        Server,
        Web,
        Special
    }

    internal class SettingEnum
    {
    }
}
