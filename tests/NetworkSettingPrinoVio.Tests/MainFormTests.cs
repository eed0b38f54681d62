/*
 * Tests cover the values that MainFormPrinoVioNecessary reports for each edition, a Special start
 * of the built program under mono, and a round trip through Form1. In that round trip a seeded
 * setting file is loaded into Client and into the form's fields, and edited proxy values are then
 * saved back. Tests change the static Program.PrinoVioVersion and set it back to Server in finally
 * blocks. Files in the application folder are written and then deleted.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NetworkSettingPrinoVio;
using Newtonsoft.Json;
using Xunit;

namespace NetworkSettingPrinoVio.Tests
{
    /// <summary>
    /// This class shares ClientTests' collection because both write Client's static fields.
    /// </summary>
    [Collection("Client")]
    public class MainFormTests
    {
        [Fact]
        public void GetProgramType_is_the_edition_ordinal_and_Special_has_no_serial_number()
        {
            var necessary = new MainFormPrinoVioNecessary();
            try
            {
                Program.PrinoVioVersion = PrinoVioProgramVersion.Server;
                // GetProgramType gives 1 for Server, 2 for Web and 3 for Special.
                Assert.Equal(1, necessary.GetProgramType());
                Program.PrinoVioVersion = PrinoVioProgramVersion.Web;
                Assert.Equal(2, necessary.GetProgramType());
                Program.PrinoVioVersion = PrinoVioProgramVersion.Special;
                Assert.Equal(3, necessary.GetProgramType());
                Assert.Equal(string.Empty, necessary.GetAccountSerialNumber());
            }
            finally
            {
                // Later tests start again from the Server edition.
                Program.PrinoVioVersion = PrinoVioProgramVersion.Server;
            }
        }

        /// <summary>
        /// Starts the program under mono as the README does: needs a display and MONO_IOMAP=all.
        /// </summary>
        [Fact]
        public void Special_start_closes_specData_set_and_shows_a_parse_failure()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetworkSettingPrinoVio.exe");
            // specData.set is written beside the built exe.
            string specFile = Path.Combine(Path.GetDirectoryName(exe), "specData.set");
            try
            {
                File.WriteAllText(specFile, "{\"DBIP\":\"a\",\"DBID\":\"b\",\"DBPW\":\"c\"}");
                // LoadSpecData_json is private and static, so it is reached by reflection. The
                // valid JSON must parse, giving DBPW "c".
                var spec = (SpecData)typeof(Program).GetMethod("LoadSpecData_json", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { specFile });
                Assert.Equal("c", spec.DBPW);
                // Opening with FileShare.None succeeds only if the loader left no handle open on
                // the file.
                new FileStream(specFile, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();

                // Newtonsoft's message for this names the brace.
                File.WriteAllText(specFile, "{\"DBIP\": }");
                // The path is quoted so that a path with spaces stays one argument. Standard error
                // is redirected so a crash's output becomes the assertion message.
                var info = new ProcessStartInfo("mono", "\"" + exe + "\" Special") { UseShellExecute = false, RedirectStandardError = true };
                using (var start = Process.Start(info))
                {
                    // The failure message box keeps the program open until OK; a crash ends it.
                    bool ended = start.WaitForExit(10000);
                    // A process still waiting on its message box is killed so it does not outlive
                    // the test.
                    if (!ended)
                        start.Kill();
                    Assert.False(ended, start.StandardError.ReadToEnd());
                }
            }
            finally
            {
                File.Delete(specFile);
            }
        }

        /// <summary>
        /// Only the form's top-level controls are searched. An unknown name gives null, and a
        /// control of another type makes the cast throw.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        /// <summary>
        /// Needs a display (Xvfb) and MONO_IOMAP=all, as the README's test command gives.
        /// </summary>
        [Fact]
        public void Form1_hands_the_edition_values_to_Client_and_saves_the_proxy_setting()
        {
            // Form1 reads and writes this file in the startup folder.
            string settingFile = Path.Combine(Application.StartupPath, "PrinoVioSetting.set");
            IPrinoVioNecessary necessary = new MainFormPrinoVioNecessary();
            // old.tmp is planted in the data folder so the test can show that constructing Form1
            // removes it.
            string oldTempFile = necessary.GetActDataPathAndClearTempFile() + "\\old.tmp";
            // Special is expected to give ProgramType 3 and an empty serial number.
            Program.PrinoVioVersion = PrinoVioProgramVersion.Special;
            try
            {
                Directory.CreateDirectory(necessary.GetActDataPathAndClearTempFile());
                File.WriteAllText(oldTempFile, "old");
                // The seeded file also holds values unrelated to the proxy, so the test can check
                // that saving keeps them.
                File.WriteAllText(settingFile, JsonConvert.SerializeObject(new PrinoVioSetting
                {
                    HomePageRankPeriod = TradingDayPeriod.最近6月,
                    Pages = new List<PrinoVioFeaturePage> { new PrinoVioFeaturePage { FeaturePageName = Features.報告查詢 } },
                    MyProxyUserSetting = new ProxyUserSetting { ProxyAddress = "old.example" }
                }));

                // The constructor alone, before Show, already clears the temp file, copies the
                // edition values to Client and fills the fields from the file.
                using (var form = new Form1())
                {
                    Assert.False(File.Exists(oldTempFile));
                    Assert.Equal(necessary.GetSid(), Client.AppViewerSid);
                    Assert.Equal(necessary.GetAccount(), Client.UserAccount);
                    Assert.Equal(necessary.GetActDataPathAndClearTempFile(), Client.ActTempPath);
                    Assert.Equal(string.Empty, Client.AccountSerialNumber);
                    Assert.Equal(3, Client.ProgramType);
                    Assert.Equal("old.example", Client.ProxyServerAddress);
                    Assert.Equal("old.example", Find<TextBox>(form, "txtProxyAddress").Text);

                    // PerformClick does nothing unless the button can be selected, so the form is
                    // shown first.
                    form.Show();
                    Find<CheckBox>(form, "chkEnableProxy").Checked = true;
                    Find<TextBox>(form, "txtProxyAddress").Text = "proxy.example";
                    Find<TextBox>(form, "txtProxyPort").Text = "3128";
                    Find<TextBox>(form, "txtUserName").Text = "tom";
                    Find<TextBox>(form, "txtPassWord").Text = "secret";
                    Find<Button>(form, "btnSave").PerformClick();
                    // Saving must close the form; a form shown without being modal is disposed on
                    // Close.
                    Assert.True(form.IsDisposed);
                }

                // The new proxy values must be saved while HomePageRankPeriod and Pages from the
                // seeded file are kept.
                var saved = JsonConvert.DeserializeObject<PrinoVioSetting>(File.ReadAllText(settingFile));
                Assert.True(saved.EnableProxyUserSetting);
                Assert.Equal("proxy.example", saved.MyProxyUserSetting.ProxyAddress);
                Assert.Equal("3128", saved.MyProxyUserSetting.ProxyPort);
                Assert.Equal("tom", saved.MyProxyUserSetting.UserName);
                Assert.Equal("secret", saved.MyProxyUserSetting.PassWord);
                Assert.Equal(TradingDayPeriod.最近6月, saved.HomePageRankPeriod);
                Assert.Equal(Features.報告查詢, Assert.Single(saved.Pages).FeaturePageName);
                // Saving also updates Client's static proxy fields.
                Assert.True(Client.EnableMyProxyServer);
                Assert.Equal("proxy.example", Client.ProxyServerAddress);
                Assert.Equal("3128", Client.ProxyServerPort);
                Assert.Equal("tom", Client.ProxyServerUserAccount);
                Assert.Equal("secret", Client.ProxyServerUserPassword);

                // A new Form1 must fill its controls from the saved file.
                using (var again = new Form1())
                {
                    Assert.True(Find<CheckBox>(again, "chkEnableProxy").Checked);
                    Assert.Equal("proxy.example", Find<TextBox>(again, "txtProxyAddress").Text);
                    Assert.Equal("3128", Find<TextBox>(again, "txtProxyPort").Text);
                    Assert.Equal("tom", Find<TextBox>(again, "txtUserName").Text);
                    Assert.Equal("secret", Find<TextBox>(again, "txtPassWord").Text);
                }
            }
            finally
            {
                File.Delete(settingFile);
                Program.PrinoVioVersion = PrinoVioProgramVersion.Server;
            }
        }
    }
}
