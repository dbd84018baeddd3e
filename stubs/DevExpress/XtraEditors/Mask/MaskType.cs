// Stand-in for DevExpress.XtraEditors.Mask.MaskType: the members 005_App calls.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        RegEx
    }
}
