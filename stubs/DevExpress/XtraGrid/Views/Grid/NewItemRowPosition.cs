// Stand-in for DevExpress.XtraGrid.Views.Grid.NewItemRowPosition: the members 005_App calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }
}
