// Marks the namespace DevExpress.XtraWaitForm, which 005_App names in a using line and takes nothing from (an empty namespace is not kept in the assembly).
namespace DevExpress.XtraWaitForm
{
    internal static class NamespaceMarker
    {
    }
}
