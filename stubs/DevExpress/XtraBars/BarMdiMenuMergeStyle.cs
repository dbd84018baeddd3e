// Stand-in for DevExpress.XtraBars.BarMdiMenuMergeStyle: the members 005_App calls.
namespace DevExpress.XtraBars
{
    public enum BarMdiMenuMergeStyle
    {
        Always,
        WhenChildActivated
    }
}
