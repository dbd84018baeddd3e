// Stand-in for DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode: the members 005_App calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect
    }
}
