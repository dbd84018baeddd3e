// Stand-in for DevExpress.Diagram.Core.PrintExportMode: the members 005_App calls.
namespace DevExpress.Diagram.Core
{
    public enum PrintExportMode
    {
        Page
    }
}
