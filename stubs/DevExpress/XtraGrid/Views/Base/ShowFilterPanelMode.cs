// Stand-in for DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode: the members 005_App calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode
    {
        Default,
        Never
    }
}
