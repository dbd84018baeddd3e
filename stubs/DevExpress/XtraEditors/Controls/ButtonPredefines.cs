// Stand-in for DevExpress.XtraEditors.Controls.ButtonPredefines: the members 005_App calls.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo,
        Delete,
        Down,
        DropDown,
        Glyph
    }
}
