// Stand-in for DevExpress.Data.UnboundColumnType: the members 005_App calls.
namespace DevExpress.Data
{
    public enum UnboundColumnType
    {
        Bound,
        Boolean
    }
}
