// Stand-in for DevExpress.XtraBars.Docking.DockVisibility: the members 005_App calls.
namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility
    {
        Visible,
        Hidden
    }
}
