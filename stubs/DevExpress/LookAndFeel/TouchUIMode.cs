// Stand-in for DevExpress.LookAndFeel.TouchUIMode: the members 005_App calls.
namespace DevExpress.LookAndFeel
{
    public enum TouchUIMode
    {
        Default,
        True
    }
}
