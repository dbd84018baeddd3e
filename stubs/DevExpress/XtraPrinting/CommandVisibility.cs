// Stand-in for DevExpress.XtraPrinting.CommandVisibility: the members 005_App calls.
namespace DevExpress.XtraPrinting
{
    public enum CommandVisibility
    {
        All,
        None
    }
}
