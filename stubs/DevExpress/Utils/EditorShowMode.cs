// Stand-in for DevExpress.Utils.EditorShowMode: the members 005_App calls.
namespace DevExpress.Utils
{
    public enum EditorShowMode
    {
        Click
    }
}
