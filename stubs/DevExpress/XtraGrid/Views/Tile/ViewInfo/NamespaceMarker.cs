// Marks the namespace DevExpress.XtraGrid.Views.Tile.ViewInfo, which 005_App names in a using line and takes nothing from (an empty namespace is not kept in the assembly).
namespace DevExpress.XtraGrid.Views.Tile.ViewInfo
{
    internal static class NamespaceMarker
    {
    }
}
