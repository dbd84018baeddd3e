// Stand-in for DevExpress.XtraEditors.TileItemContentAlignment: the members 005_App calls.
namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment
    {
        BottomCenter,
        BottomRight,
        MiddleCenter,
        MiddleLeft,
        MiddleRight,
        TopCenter,
        TopLeft,
        TopRight
    }
}
