/*
 * Tests turn the static Client proxy fields into a WebProxy through the GetProxySetting extension
 * called on WebRequest.DefaultWebProxy, and check how ClearTempFiles treats the folder named by
 * Client.ActTempPath. Each test writes Client's static fields first and then reads the result, so
 * the tests share state and must not overlap.
 */
using System;
using System.IO;
using System.Net;
using NetworkSettingPrinoVio;
using Xunit;

namespace NetworkSettingPrinoVio.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time, and MainFormTests joins the same
    /// collection, so neither class's writes to Client's static fields can leak into the other's
    /// assertions.
    /// </summary>
    [Collection("Client")]
    public class ClientTests
    {
        /// <summary>
        /// All five fields are set together so that no value left by an earlier test reaches the
        /// next assertion.
        /// </summary>
        static void SetProxy(bool enable, string address, string port, string account, string password)
        {
            Client.EnableMyProxyServer = enable;
            Client.ProxyServerAddress = address;
            Client.ProxyServerPort = port;
            Client.ProxyServerUserAccount = account;
            Client.ProxyServerUserPassword = password;
        }

        [Fact]
        public void GetProxySetting_builds_the_user_proxy_with_its_credentials()
        {
            SetProxy(true, "proxy.example", "8080", "tom", "secret");

            WebProxy proxy = WebRequest.DefaultWebProxy.GetProxySetting();

            Assert.Equal(new Uri("http://proxy.example:8080"), proxy.Address);
            var credential = (NetworkCredential)proxy.Credentials;
            Assert.Equal("tom", credential.UserName);
            Assert.Equal("secret", credential.Password);
        }

        [Fact]
        public void GetProxySetting_gives_null_when_disabled_or_without_address()
        {
            // Either a disabled setting or an empty address gives null, even when a port is set.
            SetProxy(false, "proxy.example", "8080", null, null);
            Assert.Null(WebRequest.DefaultWebProxy.GetProxySetting());

            SetProxy(true, "", "8080", null, null);
            Assert.Null(WebRequest.DefaultWebProxy.GetProxySetting());
        }

        [Fact]
        public void GetProxySetting_keeps_the_scheme_and_adds_no_port_or_credentials_unless_given()
        {
            // An empty port adds no port, and an empty account gives no credentials even though a
            // password is set.
            SetProxy(true, "http://proxy.example", "", "", "secret");

            WebProxy proxy = WebRequest.DefaultWebProxy.GetProxySetting();

            Assert.Equal(new Uri("http://proxy.example"), proxy.Address);
            Assert.Null(proxy.Credentials);

            // A given https scheme is kept and the port is appended to it.
            SetProxy(true, "https://proxy.example", "8080", null, null);
            Assert.Equal(new Uri("https://proxy.example:8080"), WebRequest.DefaultWebProxy.GetProxySetting().Address);
        }

        [Fact]
        public void ClearTempFiles_makes_a_missing_folder_then_deletes_its_files_and_leaves_sub_folders()
        {
            // A Guid-named folder under the temp path does not exist yet, and separate runs cannot
            // collide in it.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Client.ActTempPath = folder;
            try
            {
                // The first call on the missing folder must create it.
                Client.ClearTempFiles();
                Assert.True(Directory.Exists(folder));

                File.WriteAllText(Path.Combine(folder, "a.tmp"), "a");
                string sub = Directory.CreateDirectory(Path.Combine(folder, "sub")).FullName;
                File.WriteAllText(Path.Combine(sub, "b.tmp"), "b");

                // Only top-level files go: a.tmp is deleted while sub/b.tmp survives.
                Client.ClearTempFiles();

                Assert.Empty(Directory.GetFiles(folder));
                Assert.True(File.Exists(Path.Combine(sub, "b.tmp")));
            }
            finally
            {
                // The recursive delete runs even when an assertion fails.
                Directory.Delete(folder, true);
            }
        }
    }
}
