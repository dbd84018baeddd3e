// Stand-in for DevExpress.Utils.GroupStyle: the members 005_App calls.
namespace DevExpress.Utils
{
    public enum GroupStyle
    {
        Default,
        Light
    }
}
