using System.Collections.Generic;

namespace NetworkSettingPrinoVio
{
    /// <summary>
    /// PrinoVio 表格類別，包含表格內以好的無效欄位
    /// </summary>
    public class PrinoVioGrid
    {
        /// <summary>
        /// 表格名稱，預設可以不用填
        /// </summary>
        public string Name;

        /// <summary>
        /// 軟性刪除的欄位集合
        /// </summary>
        public List<PrinoVioSoftColumn> SoftColumns { get; set; }
    }
}
