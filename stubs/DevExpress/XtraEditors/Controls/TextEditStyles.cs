// Stand-in for DevExpress.XtraEditors.Controls.TextEditStyles: the members 005_App calls.
namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor
    }
}
