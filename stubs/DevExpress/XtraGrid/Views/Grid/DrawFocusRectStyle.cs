// Stand-in for DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle: the members 005_App calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        None,
        RowFocus,
        RowFullFocus
    }
}
