// Stand-in for DevExpress.XtraEditors.ImageAlignToText: the members 005_App calls.
namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText
    {
        None,
        LeftCenter
    }
}
