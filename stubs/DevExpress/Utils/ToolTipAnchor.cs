// Stand-in for DevExpress.Utils.ToolTipAnchor: the members 005_App calls.
namespace DevExpress.Utils
{
    public enum ToolTipAnchor
    {
        Default
    }
}
