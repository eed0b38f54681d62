// Stand-in for DevExpress.Data, which NuGet does not serve here: the sort order of a column.
namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}
