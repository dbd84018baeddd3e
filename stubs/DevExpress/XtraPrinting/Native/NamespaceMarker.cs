// Marks the namespace DevExpress.XtraPrinting.Native, which 005_App names in a using line and takes nothing from (an empty namespace is not kept in the assembly).
namespace DevExpress.XtraPrinting.Native
{
    internal static class NamespaceMarker
    {
    }
}
