// Stand-in for DevExpress.XtraEditors.ImageLocation: the members 005_App calls.
namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        MiddleLeft
    }
}
