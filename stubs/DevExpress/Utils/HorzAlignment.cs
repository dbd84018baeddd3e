// Stand-in for DevExpress.Utils.HorzAlignment: the members 005_App calls.
namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }
}
