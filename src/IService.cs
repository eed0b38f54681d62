using System;
using System.ServiceModel;
using CMoney2.ServerKernel;
using JaldeFen.Report.BestComm.CommonType.CriteriaEnum.Args.NPDModule;

/// <summary>
/// 伺服器端召喚回資料的Interface
/// </summary>
[ServiceContract(ConfigurationName = "IService")]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public interface IService
{
    /// <summary>
    /// 取得現存Server端的版本號
    /// </summary>
    /// <returns></returns>
    [OperationContract(Action = "http://tempuri.org/IService/getVersion", ReplyAction = "http://tempuri.org/IService/getVersionResponse")]
    string getVersion(string sproductID);

    /// <summary>
    /// 取得該產品的更新檔路徑。
    /// </summary>
    /// <param name="sproductID"></param>
    /// <returns></returns>
    [OperationContract(Action = "http://tempuri.org/IService/getFileURL", ReplyAction = "http://tempuri.org/IService/getFileURLResponse")]
    string getFileURL(string sproductID);

    /// <summary>
    /// 取得現存Server端的版本號，公司版
    /// </summary>
    /// <returns></returns>
    [OperationContract(Action = "http://tempuri.org/IService/getVersion_SC", ReplyAction = "http://tempuri.org/IService/getVersion_SCResponse")]
    string getVersion_SC(string CusID);

    /// <summary>
    /// 取得該產品的更新檔路徑。
    /// </summary>
    /// <returns></returns>
    [OperationContract(Action = "http://tempuri.org/IService/getFileURL_SC", ReplyAction = "http://tempuri.org/IService/getFileURL_SCResponse")]
    string getFileURL_SC(string CusID);

    /// <summary>
    /// 取得該產品的正常工作檔案路徑
    /// </summary>
    /// <returns></returns>
    [OperationContract(Action = "http://tempuri.org/IService/getProjectDB_SC", ReplyAction = "http://tempuri.org/IService/getProjectDB_SCResponse")]
    string getProjectDB_SC(string CusID);

    /// <summary>
    /// 取得取得原始檔案的下載網址的主機端位址
    /// </summary>
    /// <returns></returns>
    [OperationContract(Action = "http://tempuri.org/IService/GetPaperDownloadUrlDomainName", ReplyAction = "http://tempuri.org/IService/GetPaperDownloadUrlDomainNameResponse")]
    string GetPaperDownloadUrlDomainName();

    /// <summary>
    /// 取得可下載的券商ID號碼清單
    /// </summary>
    /// <param name="account">所使用的帳號</param>
    /// <param name="version">所使用的版號</param>
    /// <returns></returns>
    [OperationContract(Action = "http://tempuri.org/IService/GetDownloadPaperBorkerIDList", ReplyAction = "http://tempuri.org/IService/GetDownloadPaperBorkerIDListResponse")]
    string[] GetDownloadPaperBorkerIDList(
        string account,
        string version);

    /// <summary>
    /// 取得每日可下載的ZIP檔案比數
    /// </summary>
    /// <param name="account">所使用的帳號</param>
    /// <param name="version">所使用的版號</param>
    /// <returns></returns>
    [OperationContract(Action = "http://tempuri.org/IService/GetDownloadLimit", ReplyAction = "http://tempuri.org/IService/GetDownloadLimitResponse")]
    Int64 GetDownloadLimit(
        string account,
        string version);

    /// <summary>
    /// 寫入至BOM_History的紀錄中，傳送至伺服器主機
    /// </summary>
    /// <param name="account"> 使用者帳號 </param>
    /// <param name="stockID"> 股票代碼 </param>
    /// <param name="borkerID"> 券商代碼 </param>
    /// <param name="date"> 所下載的檔案日期 </param>
    /// <param name="custcomerUserName"> 瀏覽此報告顧客的名稱 </param>
    /// <param name="fileSize"> 所下載的檔案大小 </param>
    [OperationContract(Action = "http://tempuri.org/IService/WriteToBorkerPaperDownloadTable", ReplyAction = "http://tempuri.org/IService/WriteToBorkerPaperDownloadTableResponse")]
    bool WriteToBorkerPaperDownloadTable(
        string account,
        string stockID,
        string borkerID,
        string date,
        string custcomerUserName,
        string fileSize);

    /// <summary>
    /// 取得 ReportZipFileInfo 類別資訊 ( byte[] 為Null )
    /// </summary>
    /// <param name="date"></param>
    /// <param name="stockID"></param>
    /// <param name="borkerID"></param>
    /// <returns></returns>
    [OperationContract(Action = "http://tempuri.org/IService/GetReportZipFileInfo", ReplyAction = "http://tempuri.org/IService/GetReportZipFileInfoResponse")]
    ReportZipFileInfo GetReportZipFileInfo(
        string date,
        string stockID,
        string borkerID);

    /// <summary>
    /// 取得Data裡所收集到的個股報告的日期( E.q."2012/09/12;2012/09/13" )
    /// </summary>
    /// <param name="stockID">股票代碼</param>
    /// <returns></returns>
    [OperationContract(Action = "http://tempuri.org/IService/GetReportDateBetween", ReplyAction = "http://tempuri.org/IService/GetReportDateBetweenResponse")]
    string[] GetReportDateBetween(string stockID);

    /// <summary>
    /// 統計每個功能的使用次數
    /// </summary>
    /// <param name="cusID"></param>
    /// <param name="funCode"></param>
    /// <param name="dayDiff"></param>
    /// <param name="endDate"></param>
    /// <param name="mode"></param>
    /// <param name="bokerID"></param>
    /// <param name="stockID"></param>
    /// <param name="insOption"></param>
    /// <param name="version"></param>
    /// <returns></returns>
    [OperationContract(Action = "http://tempuri.org/IService/RecordPrinoVioQueryParameter", ReplyAction = "http://tempuri.org/IService/RecordPrinoVioQueryParameterResponse")]
    bool RecordPrinoVioQueryParameter(string cusID, string funCode, string dayDiff, string endDate, string mode, string bokerID, string stockID, string insOption, string version);

    /// <summary>
    /// 統計個股分點收藏
    /// </summary>
    /// <param name="cusID"></param>
    /// <param name="funCode"></param>
    /// <param name="stockID"></param>
    /// <param name="bokerID"></param>
    /// <param name="insID"></param>
    /// <param name="version"></param>
    [OperationContract(Action = "http://tempuri.org/IService/RecordPrinoVioStockBokerData", ReplyAction = "http://tempuri.org/IService/RecordPrinoVioStockBokerDataResponse")]
    bool RecordPrinoVioStockBokerData(string cusID, string funCode, string stockID, string bokerID, string insID, string version);

    /// <summary>
    /// 統計使用者個人化的設定
    /// </summary>
    /// <param name="cusID"></param>
    /// <param name="varCode"></param>
    /// <param name="varValue"></param>
    /// <param name="version"></param>
    /// <returns></returns>
    [OperationContract(Action = "http://tempuri.org/IService/RecordPrinoVioUserSetting", ReplyAction = "http://tempuri.org/IService/RecordPrinoVioUserSettingResponse")]
    bool RecordPrinoVioUserSetting(string cusID, string varCode, string varValue, string version);

    [OperationContract(Action = "http://tempuri.org/IService/GettRatingDefaultSetting", ReplyAction = "http://tempuri.org/IService/GettRatingDefaultSettingResponse")]
    BokerRatingDefaultSetting[] GettRatingDefaultSetting();
}
