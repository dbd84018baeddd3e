// Stand-in for DevExpress.XtraBars.BarLinkUserDefines: the members 005_App calls.
namespace DevExpress.XtraBars
{
    public enum BarLinkUserDefines
    {
        Width
    }
}
