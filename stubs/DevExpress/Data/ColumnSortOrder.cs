// Stand-in for DevExpress.Data.ColumnSortOrder: the members 005_App calls.
namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}
