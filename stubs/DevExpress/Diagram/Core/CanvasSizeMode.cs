// Stand-in for DevExpress.Diagram.Core.CanvasSizeMode: the members 005_App calls.
namespace DevExpress.Diagram.Core
{
    public enum CanvasSizeMode
    {
        Fill,
        None
    }
}
