// Stand-in for DevExpress.Utils.DefaultBoolean: the members 005_App calls.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
