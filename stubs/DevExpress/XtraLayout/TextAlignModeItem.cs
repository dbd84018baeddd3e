// Stand-in for DevExpress.XtraLayout.TextAlignModeItem: the members 005_App calls.
namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize
    }
}
