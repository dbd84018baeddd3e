// Stand-in for DevExpress.XtraEditors.Popup.ColorDialogType: the members 005_App calls.
namespace DevExpress.XtraEditors.Popup
{
    public enum ColorDialogType
    {
        Advanced
    }
}
