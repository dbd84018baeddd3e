// Stand-in for DevExpress.XtraEditors.Controls.PictureStoreMode: the members 005_App calls.
namespace DevExpress.XtraEditors.Controls
{
    public enum PictureStoreMode
    {
        Default,
        Image
    }
}
