/*
 * Holds one set of user preferences as plain read/write properties over backing fields, each
 * starting at a default so a new instance is usable without further setup. The scalar settings
 * cover a slide range, a linking mode, paging, a download folder and two period choices; the proxy
 * details, feature pages and rating defaults are reference members. No property validates or
 * reacts to assignment, so keeping related values consistent is up to the caller.
 */
using System;
using System.Collections.Generic;
using JaldeFen.Report.BestComm.CommonType.CriteriaEnum.Args.NPDModule;
using JaldeFen.Report.BestComm.CommonType.CriteriaEnum;

namespace NetworkSettingPrinoVio
{
    public class PrinoVioSetting
    {
        /// <summary>
        /// 券商評價左移slide
        /// </summary>
        public double LeftLimit
        {
            get { return _leftLimit; }
            set { _leftLimit = value; }
        }

        /// <summary>
        /// The range defaults to -10 to 10; nothing keeps LeftLimit below RightLimit, so an
        /// inverted range can be stored.
        /// </summary>
        double _leftLimit = -10D;
        /// <summary>
        /// 券商評價右移slide
        /// </summary>
        public double RightLimit
        {
            get { return _rightLimit; }
            set { _rightLimit = value; }
        }

        double _rightLimit = 10D;
        /// <summary>
        /// 首頁產業連結設定
        /// </summary>
        public BestCommMode HomeIndustryLinkType
        {
            get { return _homeIndustryLinkType; }
            set { _homeIndustryLinkType = value; }
        }

        BestCommMode _homeIndustryLinkType = BestCommMode.IndustryTarget;
        /// <summary>
        /// 研究報告是否開啟多頁
        /// </summary>
        public bool EnableMutiPage
        {
            get { return _enableMutiPage; }
            set { _enableMutiPage = value; }
        }

        bool _enableMutiPage = true;
        /// <summary>
        /// 研究報告存檔目錄
        /// </summary>
        public string PaperDownloadPath
        {
            get { return _paperDownloadPath; }
            set { _paperDownloadPath = value; }
        }
         /// <summary>
         /// Starts empty rather than null, so reading the default never yields null, though
         /// assigning null is still accepted.
         /// </summary>
         string _paperDownloadPath = String.Empty;
        /// <summary>
        /// 首頁報告榜時間區間設定
        /// </summary>
        public TradingDayPeriod HomePageRankPeriod
        {
            get { return _homePageRankPeriod; }
            set { _homePageRankPeriod = value; }
        }
        TradingDayPeriod _homePageRankPeriod = TradingDayPeriod.最近3月;

        /// <summary>
        /// 券商評價東區間設定
        /// </summary>
        public TradingDayPeriod DatePeriodDefaultValue
        {
            get { return _datePeriodDefaultValue; }
            set { _datePeriodDefaultValue = value; }
        }
        TradingDayPeriod _datePeriodDefaultValue = TradingDayPeriod.最近3月;

        /// <summary>
        /// 是否開啟代理伺服器NPD Setting
        /// </summary>
        public bool EnableProxyUserSetting
        {
            get { return _enableProxyUserSetting; }
            set { _enableProxyUserSetting = value; }
        }

        /// <summary>
        /// Independent of MyProxyUserSetting: changing this flag neither creates nor clears the
        /// proxy object.
        /// </summary>
        bool _enableProxyUserSetting = false;

        /// <summary>
        /// Has no initializer, so it stays null until assigned, even when EnableProxyUserSetting is
        /// true.
        /// </summary>
        ProxyUserSetting _proxyUserSetting;
        public ProxyUserSetting MyProxyUserSetting
        {
            get { return _proxyUserSetting; }
            set { _proxyUserSetting = value; }
        }

        /// <summary>
        /// Has no initializer, so Pages is null on a new instance, unlike BokerRatingSetting; a
        /// list must be assigned before items can be added.
        /// </summary>
        List<PrinoVioFeaturePage> _pages;
        public List<PrinoVioFeaturePage> Pages
        {
            get { return _pages; }
            set { _pages = value; }
        }

        /// <summary>
        /// Starts as an empty list so items can be added at once; the setter replaces the whole
        /// list reference and accepts null.
        /// </summary>
        List<BokerRatingDefaultSetting> _bokerRatingSetting = new List<BokerRatingDefaultSetting>();
        public List<BokerRatingDefaultSetting> BokerRatingSetting
        {
            get { return _bokerRatingSetting; }
            set { _bokerRatingSetting = value; }
        }
    }
}
