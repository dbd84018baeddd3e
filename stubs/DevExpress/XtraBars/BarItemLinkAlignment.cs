// Stand-in for DevExpress.XtraBars.BarItemLinkAlignment: the members 005_App calls.
namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment
    {
        Default,
        Left,
        Right
    }
}
