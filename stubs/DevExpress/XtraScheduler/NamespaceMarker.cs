// Marks the namespace DevExpress.XtraScheduler, which 005_App names in a using line and takes nothing from (an empty namespace is not kept in the assembly).
namespace DevExpress.XtraScheduler
{
    internal static class NamespaceMarker
    {
    }
}
