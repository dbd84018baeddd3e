// Stand-in for DevExpress.Utils.SvgImageColorizationMode: the members 005_App calls.
namespace DevExpress.Utils
{
    public enum SvgImageColorizationMode
    {
        Full
    }
}
