// Stand-in for DevExpress.Utils.WordWrap: the members 005_App calls.
namespace DevExpress.Utils
{
    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }
}
