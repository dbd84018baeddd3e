// Stand-in for DevExpress.XtraBars.BarDockStyle: the members 005_App calls.
namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Standalone
    }
}
