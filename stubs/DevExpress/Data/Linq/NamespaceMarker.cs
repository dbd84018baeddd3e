// Marks the namespace DevExpress.Data.Linq, which 005_App names in a using line and takes nothing from (an empty namespace is not kept in the assembly).
namespace DevExpress.Data.Linq
{
    internal static class NamespaceMarker
    {
    }
}
