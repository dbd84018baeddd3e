// Marks the namespace DevExpress.Diagram.Core.Native, which 005_App names in a using line and takes nothing from (an empty namespace is not kept in the assembly).
namespace DevExpress.Diagram.Core.Native
{
    internal static class NamespaceMarker
    {
    }
}
