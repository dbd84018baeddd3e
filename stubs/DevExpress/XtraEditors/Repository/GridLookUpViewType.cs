// Stand-in for DevExpress.XtraEditors.Repository.GridLookUpViewType: the members 005_App calls.
namespace DevExpress.XtraEditors.Repository
{
    public enum GridLookUpViewType
    {
        TileView
    }
}
