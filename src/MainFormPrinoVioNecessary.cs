namespace NetworkSettingPrinoVio
{
    using System;
    using CMoney2.Kernel;
    using CMoney2.ServerAuth;
    using CMoney2.ServerKernel;

    /// <summary>
    /// 主要拿來做多使用者的，公司版不需特別用到多使用者。
    /// 但是要給他假資料。
    /// </summary>
    class MainFormPrinoVioNecessary : IPrinoVioNecessary
    {
        /// <summary>
        /// 取得程式的SID
        /// </summary>
        /// <returns></returns>
        public Guid GetSid()
        {
            //公司版的帳號SID
            // This SID is fixed and is the same for every user of this edition.
            return Guid.Empty;
  
        }

        #region 公司版，帳號固定。
        /// <summary>
        /// 取得帳號
        /// </summary>
        /// <returns></returns>
        public string GetAccount()
        {
            //公司版的使用者
            return "report.service@company.example";

        }
        #endregion

        #region 公司版，固定路徑存取，沿用以往方式。
        /// <summary>
        /// 取得要存放ACT資料的路徑
        /// </summary>
        /// <returns></returns>
        public string GetActDataPathAndClearTempFile()
        {
            string account = GetAccount();
            // Builds %AppData%\PrinoVio\<account>\PrinoVio. Because the account is fixed, all
            // editions on one Windows profile share this folder. No files are removed here.
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PrinoVio\" + account + @"\PrinoVio";
        }
        #endregion

        #region Windows登錄檔
        /// <summary>
        /// 取得登錄檔
        /// </summary>
        /// <param name="valueName"></param>
        /// <returns></returns>
        private string GetRegistryValue(string valueName)
        {
            // Returns empty when the key or the value is missing, or when reading fails.
            var result = string.Empty;
            try
            {
                Microsoft.Win32.RegistryKey r = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\CMoney\AppViewer");
                if (r != null)
                {
                    result = r.GetValue(valueName, "").ToString();
                }
                return result;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion

        #region 取得程式類型
        /// <summary>
        /// 取得程式類型
        /// </summary>
        /// <returns></returns>
        public int GetProgramType()
        {
            // Reports the enum ordinal: Server 1, Web 2, Special 3.
            return (int)Program.PrinoVioVersion;
        }
        #endregion

        public string GetAccountSerialNumber()
        {
            switch (Program.PrinoVioVersion)
            {
                case PrinoVioProgramVersion.Server:
                    CMoneyServer nn = new CMoneyServer(DB.GetCMServerConnString());
                    return DB.DeCMCode(nn.EnServerID, "");

                case PrinoVioProgramVersion.Web:
                    // This requires ProgramAuth to be the CMoneyPersonalProgram that Main creates
                    // for the Web edition.
                    var personal = Program.ProgramAuth as CMoneyPersonalProgram;
                    return personal.Information.PersonalNo;

                // Special and None have no serial number and get an empty string.
                default:
                    return string.Empty;
            }
        }


    }

}
