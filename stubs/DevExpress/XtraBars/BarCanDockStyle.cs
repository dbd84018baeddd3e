// Stand-in for DevExpress.XtraBars.BarCanDockStyle: the members 005_App calls.
namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle
    {
        Bottom
    }
}
