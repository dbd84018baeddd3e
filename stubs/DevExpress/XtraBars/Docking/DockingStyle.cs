// Stand-in for DevExpress.XtraBars.Docking.DockingStyle: the members 005_App calls.
namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }
}
