// Stand-in for DevExpress.XtraEditors.Controls.BorderStyles: the members 005_App calls.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder
    }
}
