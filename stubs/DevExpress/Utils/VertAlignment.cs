// Stand-in for DevExpress.Utils.VertAlignment: the members 005_App calls.
namespace DevExpress.Utils
{
    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }
}
