// Stand-in for DevExpress.XtraEditors.Controls.EditValueChangedFiringMode: the members 005_App calls.
namespace DevExpress.XtraEditors.Controls
{
    public enum EditValueChangedFiringMode
    {
        Default,
        Buffered
    }
}
