// Marks the namespace DevExpress.UserSkins, which 005_App names in a using line and takes nothing from (an empty namespace is not kept in the assembly).
namespace DevExpress.UserSkins
{
    internal static class NamespaceMarker
    {
    }
}
