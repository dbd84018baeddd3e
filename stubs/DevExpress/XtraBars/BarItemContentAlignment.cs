// Stand-in for DevExpress.XtraBars.BarItemContentAlignment: the members 005_App calls.
namespace DevExpress.XtraBars
{
    public enum BarItemContentAlignment
    {
        Center
    }
}
