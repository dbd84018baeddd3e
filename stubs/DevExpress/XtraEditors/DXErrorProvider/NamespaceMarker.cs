// Marks the namespace DevExpress.XtraEditors.DXErrorProvider, which 005_App names in a using line and takes nothing from (an empty namespace is not kept in the assembly).
namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class NamespaceMarker
    {
    }
}
