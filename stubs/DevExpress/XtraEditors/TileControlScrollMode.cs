// Stand-in for DevExpress.XtraEditors.TileControlScrollMode: the members 005_App calls.
namespace DevExpress.XtraEditors
{
    public enum TileControlScrollMode
    {
        Default,
        ItemByItem,
        Scroll,
        ScrollBar,
        Touch
    }
}
