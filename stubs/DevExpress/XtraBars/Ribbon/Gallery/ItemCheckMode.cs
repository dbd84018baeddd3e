// Stand-in for DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode: the members 005_App calls.
namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode
    {
        SingleCheck
    }
}
