// Marks the namespace DevExpress.XtraRichEdit.Model, which 005_App names in a using line and takes nothing from (an empty namespace is not kept in the assembly).
namespace DevExpress.XtraRichEdit.Model
{
    internal static class NamespaceMarker
    {
    }
}
