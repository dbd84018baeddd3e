// Stand-in for DevExpress.XtraBars.Docking2010.Views.DockingViewStyle: the members 005_App calls.
namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum DockingViewStyle
    {
        Light
    }
}
