// Stand-in for DevExpress.Utils.AnchorAlignment: the members 005_App calls.
namespace DevExpress.Utils
{
    public enum AnchorAlignment
    {
        Default,
        Left,
        Top,
        Right,
        Bottom,
        Center
    }
}
