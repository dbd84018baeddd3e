// Stand-in for DevExpress.XtraBars.CheckBoxVisibility: the members 005_App calls.
namespace DevExpress.XtraBars
{
    public enum CheckBoxVisibility
    {
        None,
        BeforeText,
        AfterText
    }
}
