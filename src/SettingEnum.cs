/*
 * Two option enums; TradingDayPeriod values are day counts, for example 最近1月 = 20.
 */
namespace NetworkSettingPrinoVio
{
    /// <summary>
    /// 中線週間的進出選擇
    /// </summary>
    public enum TradingDayPeriod
    {
        未定義 = 0,
        最近1週 = 5,
        最近1月 = 20,
        最近3月 = 60,
        最近6月 = 120,
    }

    public enum BestCommMode
    {
        None,
        CommTarget,
        IndustryTarget
    }
}
