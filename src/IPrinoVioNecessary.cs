namespace NetworkSettingPrinoVio
{
    using System;

    /// <summary>
    /// PrinoVio 0.18.321.2 版之後需使用公司版與個人版的必要物件
    /// </summary>
    public interface IPrinoVioNecessary
    {
        /// <summary>
        /// 取得程式的SID
        /// </summary>
        /// <returns></returns>
        Guid GetSid();

        /// <summary>
        /// 取得帳號
        /// </summary>
        /// <returns></returns>
        string GetAccount();

        /// <summary>
        /// 取得要存放ACT資料的路徑
        /// </summary>
        /// <returns></returns>
        string GetActDataPathAndClearTempFile();

        /// <summary>
        /// 取得帳號編號
        /// </summary>
        /// <returns></returns>
        string GetAccountSerialNumber();

        /// <summary>
        /// 取得程式類型
        /// </summary>
        /// <returns></returns>
        int GetProgramType();
    }
}
