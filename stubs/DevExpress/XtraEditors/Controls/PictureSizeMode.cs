// Stand-in for DevExpress.XtraEditors.Controls.PictureSizeMode: the members 005_App calls.
namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode
    {
        Clip,
        Zoom
    }
}
