// Stand-in for DevExpress.XtraBars.BarItemPaintStyle: the members 005_App calls.
namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionGlyph,
        CaptionInMenu
    }
}
