// Stand-in for DevExpress.XtraRichEdit.DocumentLayoutUnit: the members 005_App calls.
namespace DevExpress.XtraRichEdit
{
    public enum DocumentLayoutUnit
    {
        Pixel
    }
}
