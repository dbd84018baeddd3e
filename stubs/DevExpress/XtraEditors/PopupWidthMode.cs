// Stand-in for DevExpress.XtraEditors.PopupWidthMode: the members 005_App calls.
namespace DevExpress.XtraEditors
{
    public enum PopupWidthMode
    {
        Default,
        ContentWidth
    }
}
