// Stand-in for DevExpress.XtraLayout.TextAlignModeGroup: the members 005_App calls.
namespace DevExpress.XtraLayout
{
    public enum TextAlignModeGroup
    {
        UseParentOptions,
        AlignLocal
    }
}
