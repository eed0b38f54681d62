/*
 * Pairs a grid column name with a DevExpress sort direction; until assigned, the name is null and
 * the direction is the enum's zero value.
 */
using DevExpress.Data;

namespace NetworkSettingPrinoVio
{
    public class PrinoVioSoftColumn
    {
        string _columnName;
        /// <summary>
        /// 欄位名稱
        /// </summary>
        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }

        ColumnSortOrder _sortOrder;
        /// <summary>
        /// 排列順序
        /// </summary>
        public ColumnSortOrder SortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }
     
           
    }
}
