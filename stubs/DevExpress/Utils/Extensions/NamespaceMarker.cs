// Marks the namespace DevExpress.Utils.Extensions, which 005_App names in a using line and takes nothing from (an empty namespace is not kept in the assembly).
namespace DevExpress.Utils.Extensions
{
    internal static class NamespaceMarker
    {
    }
}
