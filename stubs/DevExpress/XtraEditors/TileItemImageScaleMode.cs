// Stand-in for DevExpress.XtraEditors.TileItemImageScaleMode: the members 005_App calls.
namespace DevExpress.XtraEditors
{
    public enum TileItemImageScaleMode
    {
        Default,
        NoScale,
        Squeeze,
        ZoomInside,
        ZoomOutside
    }
}
