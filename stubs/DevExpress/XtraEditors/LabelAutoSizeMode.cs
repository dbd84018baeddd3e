// Stand-in for DevExpress.XtraEditors.LabelAutoSizeMode: the members 005_App calls.
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Horizontal,
        Vertical
    }
}
