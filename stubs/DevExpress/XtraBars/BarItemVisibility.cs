// Stand-in for DevExpress.XtraBars.BarItemVisibility: the members 005_App calls.
namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never
    }
}
