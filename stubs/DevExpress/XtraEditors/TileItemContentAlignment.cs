// Stand-in for DevExpress.XtraEditors.TileItemContentAlignment: the members 005_App calls.
namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment
    {
        Default,
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}
