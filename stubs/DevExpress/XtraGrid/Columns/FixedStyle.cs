// Stand-in for DevExpress.XtraGrid.Columns.FixedStyle: the members 005_App calls.
namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle
    {
        None,
        Left
    }
}
