// Stand-in for DevExpress.XtraEditors.TileItemElementImageBorderMode: the members 005_App calls.
namespace DevExpress.XtraEditors
{
    public enum TileItemElementImageBorderMode
    {
        Inner
    }
}
