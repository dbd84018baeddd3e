// Stand-in for DevExpress.XtraEditors.Repository.CalendarView: the members 005_App calls.
namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView
    {
        TouchUI,
        Vista
    }
}
