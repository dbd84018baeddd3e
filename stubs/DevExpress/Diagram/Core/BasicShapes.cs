// Stand-in for DevExpress.Diagram.Core.BasicShapes: the members 005_App calls.
namespace DevExpress.Diagram.Core
{
    public enum BasicShapes
    {
        Rectangle
    }
}
