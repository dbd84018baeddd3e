// Stand-in for DevExpress.XtraGrid.ColumnSortMode: the members 005_App calls.
namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode
    {
        Default,
        Custom,
        DisplayText
    }
}
