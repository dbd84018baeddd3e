// Stand-in for DevExpress.XtraEditors.Controls.CheckBoxStyle: the members 005_App calls.
namespace DevExpress.XtraEditors.Controls
{
    public enum CheckBoxStyle
    {
        Default,
        SvgCheckBox1
    }
}
