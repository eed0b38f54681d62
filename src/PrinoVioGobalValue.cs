/*
 * Static values for report updating: a connection name, a fixed account and the data folder built
 * from it.
 */
using System;

namespace NetworkSettingPrinoVio
{
    public static class PrinoVioGobalValue
    {
        #region 報表更新
        /// <summary>
        /// 連接網址
        /// </summary>
        public const string FcADDR = "AppUpdate";

        /// <summary>
        /// Static initializers run in textual order, so Account must stay above TempDicPath, which
        /// reads it.
        /// </summary>
        public static string Account = "report.service@company.example";

        /// <summary>
        /// 報表檔路徑
        /// </summary>
        public static string TempDicPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PrinoVio\" + Account + @"\PrinoVio";
        #endregion
    }
}
