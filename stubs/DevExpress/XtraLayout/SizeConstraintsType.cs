// Stand-in for DevExpress.XtraLayout.SizeConstraintsType: the members 005_App calls.
namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default,
        Custom
    }
}
