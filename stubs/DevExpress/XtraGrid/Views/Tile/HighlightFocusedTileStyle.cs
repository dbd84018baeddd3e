// Stand-in for DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle: the members 005_App calls.
namespace DevExpress.XtraGrid.Views.Tile
{
    public enum HighlightFocusedTileStyle
    {
        Default,
        None,
        Border,
        Both,
        DarkerBackColor,
        FocusedNormalState,
        HoverStyle,
        Item,
        Selection,
        UseBackAndBorderColors,
        UseBorderColorOrOpacity
    }
}
