// Stand-in for DevExpress.Utils.FormatType: the members 005_App calls.
namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric,
        DateTime
    }
}
