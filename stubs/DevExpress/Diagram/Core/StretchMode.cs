// Stand-in for DevExpress.Diagram.Core.StretchMode: the members 005_App calls.
namespace DevExpress.Diagram.Core
{
    public enum StretchMode
    {
        Stretch,
        Uniform
    }
}
