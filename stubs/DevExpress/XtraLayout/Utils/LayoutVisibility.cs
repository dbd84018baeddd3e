// Stand-in for DevExpress.XtraLayout.Utils.LayoutVisibility: the members 005_App calls.
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility
    {
        Always,
        Never
    }
}
