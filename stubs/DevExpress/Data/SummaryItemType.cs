// Stand-in for DevExpress.Data.SummaryItemType: the members 005_App calls.
namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        None,
        Count
    }
}
