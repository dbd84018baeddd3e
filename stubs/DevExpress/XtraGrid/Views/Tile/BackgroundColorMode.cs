// Stand-in for DevExpress.XtraGrid.Views.Tile.BackgroundColorMode: the members 005_App calls.
namespace DevExpress.XtraGrid.Views.Tile
{
    public enum BackgroundColorMode
    {
        Custom
    }
}
