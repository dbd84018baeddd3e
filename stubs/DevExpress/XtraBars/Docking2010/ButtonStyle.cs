// Stand-in for DevExpress.XtraBars.Docking2010.ButtonStyle: the members 005_App calls.
namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle
    {
        PushButton
    }
}
