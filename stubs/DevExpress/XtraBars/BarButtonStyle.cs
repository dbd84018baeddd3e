// Stand-in for DevExpress.XtraBars.BarButtonStyle: the members 005_App calls.
namespace DevExpress.XtraBars
{
    public enum BarButtonStyle
    {
        Default,
        Check,
        DropDown
    }
}
