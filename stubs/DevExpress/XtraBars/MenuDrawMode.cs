// Stand-in for DevExpress.XtraBars.MenuDrawMode: the members 005_App calls.
namespace DevExpress.XtraBars
{
    public enum MenuDrawMode
    {
        Default,
        LargeImagesText
    }
}
