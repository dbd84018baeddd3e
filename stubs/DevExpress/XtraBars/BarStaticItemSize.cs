// Stand-in for DevExpress.XtraBars.BarStaticItemSize: the members 005_App calls.
namespace DevExpress.XtraBars
{
    public enum BarStaticItemSize
    {
        Content,
        None,
        Spring
    }
}
