// Stand-in for DevExpress.XtraEditors.SplitPanelVisibility: the members 005_App calls.
namespace DevExpress.XtraEditors
{
    public enum SplitPanelVisibility
    {
        Both,
        Panel1,
        Panel2
    }
}
