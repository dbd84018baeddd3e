// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutViewMode: the members 005_App calls.
namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode
    {
        MultiColumn
    }
}
