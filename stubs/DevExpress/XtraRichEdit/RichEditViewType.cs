// Stand-in for DevExpress.XtraRichEdit.RichEditViewType: the members 005_App calls.
namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType
    {
        Simple
    }
}
