// Stand-in for DevExpress.Diagram.Core.OrientationKind: the members 005_App calls.
namespace DevExpress.Diagram.Core
{
    public enum OrientationKind
    {
        Vertical,
        Horizontal
    }
}
