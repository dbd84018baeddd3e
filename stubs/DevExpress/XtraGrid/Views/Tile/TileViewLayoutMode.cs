// Stand-in for DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode: the members 005_App calls.
namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode
    {
        List
    }
}
