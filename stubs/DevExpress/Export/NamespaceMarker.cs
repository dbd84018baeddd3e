// Marks the namespace DevExpress.Export, which 005_App names in a using line and takes nothing from (an empty namespace is not kept in the assembly).
namespace DevExpress.Export
{
    internal static class NamespaceMarker
    {
    }
}
