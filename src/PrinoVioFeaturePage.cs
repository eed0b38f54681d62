/*
 * Describes a feature page by its Features value and the grids it holds. Each Features member
 * carries a Description attribute with its display text.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace NetworkSettingPrinoVio
{
    /// <summary>
    /// 個設定功能頁面類別
    /// </summary>
    public class PrinoVioFeaturePage
    {
        /// <summary>
        /// 功能頁面名稱
        /// </summary>
        public Features FeaturePageName { get; set; }

        /// <summary>
        /// 該功能頁面下所有表格
        /// </summary>
        public List<PrinoVioGrid> Grids { get; set; }
    }

    /// <summary>
    /// 功能頁面
    /// </summary>
    public enum Features
    {
        [Description("未定義")]
        未定義 = 0,
        [Description("首頁")]
        Home,
        [Description("推薦選股")]
        推薦選股,
        [Description("個股評比")]
        個股評比,
        [Description("券商推薦")]
        券商推薦,
        [Description("報告查詢")]
        報告查詢,
        /// <summary>
        /// The explicit 10 leaves 6 to 9 unused. Later members count on from it, so 最新研究報告 is 11
        /// and 近期焦點股近10日 is 15.
        /// </summary>
        [Description("系統設定")]
        系統設定 = 10,
        [Description("最新研究報告")]
        最新研究報告,
        [Description("看多排行(近一月)")]
        看多排行近一月,
        [Description("看空排行(近一月)")]
        看空排行,
        [Description("趨勢向上個股")]
        趨勢向上個股,
        [Description("近期焦點股(近10日)")]
        近期焦點股近10日,
    }
}
