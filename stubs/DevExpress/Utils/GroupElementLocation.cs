// Stand-in for DevExpress.Utils.GroupElementLocation: the members 005_App calls.
namespace DevExpress.Utils
{
    public enum GroupElementLocation
    {
        BeforeText
    }
}
