// Stand-in for DevExpress.XtraEditors.Controls.ButtonPredefines: the members 005_App calls.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Ellipsis,
        Combo,
        Delete,
        Down,
        DropDown,
        Glyph
    }
}
