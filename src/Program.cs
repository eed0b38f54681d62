/*
 * Starts the program. Main picks the edition from the first command-line argument, defaulting to
 * Server. It then builds the authentication object for that edition and runs Form1. Server builds
 * it from DB.GetCMServerConnString, Special from a connection string assembled out of
 * specData.set, and Web from CMoneyPersonalProgram. A failure shows a message box and exits.
 * PrinoVioVersion and ProgramAuth are static, and MainFormPrinoVioNecessary reads them later.
 */
using System;
using System.ServiceModel;
using System.IO;
using System.Windows.Forms;
using CMoney2.ServerAuth;
using CMoney2.Kernel;
using System.Data.SqlClient;
using System.Text;
using Microsoft.Win32;

using CMoney2.ServerKernel;
using System.Diagnostics.CodeAnalysis;
using NetworkSettingPrinoVio.Properties;
using Newtonsoft.Json;

namespace NetworkSettingPrinoVio
{
    static class Program
    {
        public static BaseProgram ProgramAuth = null;
        /// <summary>
        /// With no argument the edition stays Server.
        /// </summary>
        public static PrinoVioProgramVersion PrinoVioVersion = PrinoVioProgramVersion.Server;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            CMoney2.Kernel.Global.CMoneyPassString = "<PASS_STRING_PLACEHOLDER>";

            // Element 0 is the executable path, so args[1] is the first argument the user passed.
            string[] args = System.Environment.GetCommandLineArgs();

            if (args != null && args.Length > 1)
            {
                if (string.IsNullOrEmpty(args[1]))
                {
                    PrinoVioVersion = PrinoVioProgramVersion.Server;
                }
                else
                {
                    // The match is case-sensitive: "web" must be lowercase and "Special"
                    // capitalized. Any other value, including "Web", leaves the edition as Server.
                    switch (args[1])
                    {
                        case "web":
                            PrinoVioVersion = PrinoVioProgramVersion.Web;
                            break;
                        case "Special":
                            PrinoVioVersion = PrinoVioProgramVersion.Special;
                            break;
                        default:
                            break;
                    }
                }
            }

            switch (PrinoVioVersion)
            {
                // Both database editions share one try block and differ only in how the connection
                // string is obtained.
                case PrinoVioProgramVersion.Server:
                case PrinoVioProgramVersion.Special:
                    try
                    {
                        string dbConString = "";
                        if (PrinoVioVersion == PrinoVioProgramVersion.Server)
                        {
                            dbConString = DB.GetCMServerConnString();
                        }
                        else if (PrinoVioVersion == PrinoVioProgramVersion.Special)
                        {
                            // A missing or unparsable specData.set throws inside this try, so it
                            // ends up in the general catch below with its message shown.
                            var dbspec = LoadSpecData_json(specDBDataFilePath);
                            var dbspecdata = new SpecData();
                            // Each stored field is passed through DB.DeCMCode into a new SpecData,
                            // leaving the loaded object unchanged. The results fill the server,
                            // user and password slots of the connection string, whose catalog is
                            // fixed.
                            dbspecdata.DBIP = DB.DeCMCode(dbspec.DBIP, "");
                            dbspecdata.DBID = DB.DeCMCode(dbspec.DBID, "");
                            dbspecdata.DBPW = DB.DeCMCode(dbspec.DBPW, "");

                            dbConString =
                                string.Format(
                                    "Data Source={0};Initial Catalog=Northwind;Persist Security Info=True;User ID={1};Password={2}",
                                    dbspecdata.DBIP, dbspecdata.DBID, dbspecdata.DBPW);
                        }
                        // GetAccountSerialNumber later builds its own CMoneyServer for the Server
                        // edition, so this object is not the only database user.
                        ProgramAuth = new CMoneyProgram(
                            dbConString,
                            VersionByProgram.Module6_掌握贏家行情報價系統_PrinoVio
                        );
                    }
                    catch (SqlException)
                    {
                        #region 顯示無法和資料庫連線
                        var CloseClick = MessageBox.Show(@"資料庫連線失敗，請檢查伺服器連線，請重試", @"程式驗證元件初始化失敗", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        if (CloseClick == DialogResult.OK)
                            Environment.Exit(0);
                        #endregion
                    }
                    catch(Exception ex)
                    {
                        #region 顯示無法和資料庫連線
                        var CloseClick = MessageBox.Show(
                            string.Format(@"程式驗證元件初始化失敗，將要結束執行!!{0}{1}", Environment.NewLine, ex.Message),
                            @"程式驗證元件初始化失敗", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        if (CloseClick == DialogResult.OK)
                            Environment.Exit(0);
                        #endregion
                    }
                    break;
                // The Web edition needs no connection string. GetAccountSerialNumber casts
                // ProgramAuth to CMoneyPersonalProgram for this edition.
                case PrinoVioProgramVersion.Web:
                    try
                    {
                        ProgramAuth = new CMoneyPersonalProgram(VersionByProgram.Module6_掌握贏家行情報價系統_PrinoVio);
                    }
                    catch (Exception ex)
                    {
                        #region 顯示無法初始化完成
                        var CloseClick = MessageBox.Show(
                            string.Format(@"程式驗證元件初始化失敗，將要結束執行!!{0}{1}", Environment.NewLine, ex.Message),
                            @"程式驗證元件初始化失敗", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        if (CloseClick == DialogResult.OK)
                            Environment.Exit(0);
                        #endregion
                    }
                    break;
            }

            // Form1's constructor reads PrinoVioVersion through MainFormPrinoVioNecessary, so it
            // must be created after the edition is chosen.
            Application.Run(new Form1());
        }


        private static string specDBDataFilePath
        {
            get
            {
                // Read only by the Special edition; the file sits in the executable's folder.
                return Application.StartupPath + "\\specData.set";
            }
        }



        static SpecData LoadSpecData_json(string filePath)
        {
            // Encoding.Default is the system's default encoding, so the file must be saved in it.
            using (StreamReader reader = new StreamReader(filePath, System.Text.Encoding.Default))
            {
                // Only "\n" is removed; "\r" stays, and JSON ignores it between tokens.
                String json = reader.ReadToEnd().Replace("\n", "");
                return JsonConvert.DeserializeObject<SpecData>(json);
            }
        }


    }

    /// <summary>
    /// Plain holder for the three database fields. As loaded from JSON they are the stored form,
    /// which Main passes through DB.DeCMCode before use.
    /// </summary>
    public class SpecData
    {
        private string DBIPEncString;

        public string DBIP
        {
            get
            {
                return this.DBIPEncString;
            }
            set
            {
                this.DBIPEncString = value;
            }
        }

        private string DBIDEncString;

        public string DBID
        {
            get
            {
                return this.DBIDEncString;
            }
            set
            {
                this.DBIDEncString = value;
            }
        }

        private string DBPWEncString;

        public string DBPW
        {
            get
            {
                return this.DBPWEncString;
            }
            set
            {
                this.DBPWEncString = value;
            }
        }
    }
}
