// Marks the namespace DevExpress.Utils.Design, which 005_App names in a using line and takes nothing from (an empty namespace is not kept in the assembly).
namespace DevExpress.Utils.Design
{
    internal static class NamespaceMarker
    {
    }
}
