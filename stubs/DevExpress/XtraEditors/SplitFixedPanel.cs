// Stand-in for DevExpress.XtraEditors.SplitFixedPanel: the members 005_App calls.
namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel
    {
        None,
        Panel1,
        Panel2
    }
}
