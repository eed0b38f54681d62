/*
 * Holds process-wide settings in static properties that Form1 fills at startup and again on save.
 * ClearTempFiles works on ActTempPath, so that path must be set first. GetProxySetting is an
 * extension method that builds a WebProxy from the five proxy properties, or returns null when the
 * user's proxy is off or has no address.
 */
using System;
using System.Linq;
using System.IO;
using System.Net;

namespace NetworkSettingPrinoVio
{
    public static class Client
    {
        public static Guid AppViewerSid { get; set; }

        public static string UserAccount { get; set; }

        public static string ActTempPath { get; set; }

        public static string AccountSerialNumber { get; set; }

        /// <summary>
        /// 加入程式類型的註記
        /// </summary>
        public static int ProgramType { get; set; }

        /// <summary>
        /// 清除暫存檔
        /// </summary>
        public static void ClearTempFiles()
        {
            // A missing folder is created and the method returns, since a new folder has nothing
            // to delete.
            if (Directory.Exists(ActTempPath) == false)
            {
                Directory.CreateDirectory(ActTempPath);
                return;
            }

            // Only files directly in the folder are deleted, not subfolders. A delete that throws,
            // such as for a file held open, is swallowed so the rest are still tried.
            foreach (string file in Directory.GetFiles(ActTempPath))
            {
                try
                {
                    File.Delete(file);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// 是否啟用使用者所設定的Proxy Server
        /// </summary>
        public static bool EnableMyProxyServer { get; set; }

        /// <summary>
        /// 使用者所設定的Proxy Server 位址
        /// </summary>
        public static string ProxyServerAddress { get; set; }

        /// <summary>
        /// 使用者所設定的Proxy Server PORT
        /// </summary>
        public static string ProxyServerPort { get; set; }

        /// <summary>
        /// 使用者所設定的Proxy Server 帳號
        /// </summary>
        public static string ProxyServerUserAccount { get; set; }

        /// <summary>
        /// 使用者所設定的Proxy Server 密碼
        /// </summary>
        public static string ProxyServerUserPassword { get; set; }

        /// <summary>
        /// 建立給網路用的代理主機參數
        /// </summary>
        /// <param name="proxy"></param>
        /// <returns></returns>
        public static WebProxy GetProxySetting(this IWebProxy proxy)
        {
            // The proxy argument is never read; the result depends only on the static properties.
            // Callers must handle null.
            if (EnableMyProxyServer == true)
            {
                if (string.IsNullOrEmpty(ProxyServerAddress) == false)
                {
                    WebProxy webProxy = new WebProxy();


                    Uri proxyURL = null;
                    string address = ProxyServerAddress;
                    if (ProxyServerAddress.Contains("://") == false)
                    {
                        address = "http://" + ProxyServerAddress;
                    }

                    if (string.IsNullOrEmpty(ProxyServerPort))
                    {
                        proxyURL = new Uri(address);
                    }
                    else
                    {
                        // The Uri constructor throws UriFormatException when the combined text
                        // does not parse, and nothing here catches it.
                        proxyURL = new Uri(string.Format("{0}:{1}", address, ProxyServerPort));
                    }

                    webProxy.Address = proxyURL;


                    // Credentials are attached only when an account name is given; the password
                    // may then be empty or null.
                    if (string.IsNullOrEmpty(ProxyServerUserAccount) == false)
                    {
                        webProxy.Credentials = new NetworkCredential(ProxyServerUserAccount, ProxyServerUserPassword);
                    }
                    return webProxy;
                }
            }

            return null;
        }
    }
}
