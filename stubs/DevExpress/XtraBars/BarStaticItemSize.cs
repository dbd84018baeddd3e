// Stand-in for DevExpress.XtraBars.BarStaticItemSize: the members the parts call.
namespace DevExpress.XtraBars
{
    public enum BarStaticItemSize
    {
        Content,
        None
    }
}
