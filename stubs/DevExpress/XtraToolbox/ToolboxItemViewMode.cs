// Stand-in for DevExpress.XtraToolbox.ToolboxItemViewMode: the members 005_App calls.
namespace DevExpress.XtraToolbox
{
    public enum ToolboxItemViewMode
    {
        IconOnly
    }
}
