// Stand-in for DevExpress.Utils.Locations: the members 005_App calls.
namespace DevExpress.Utils
{
    public enum Locations
    {
        Default,
        Left,
        Top,
        Right,
        Bottom
    }
}
