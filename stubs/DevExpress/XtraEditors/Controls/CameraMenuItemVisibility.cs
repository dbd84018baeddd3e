// Stand-in for DevExpress.XtraEditors.Controls.CameraMenuItemVisibility: the members 005_App calls.
namespace DevExpress.XtraEditors.Controls
{
    public enum CameraMenuItemVisibility
    {
        Auto
    }
}
