// Stand-in for DevExpress.Utils.Trimming: the members 005_App calls.
namespace DevExpress.Utils
{
    public enum Trimming
    {
        Default,
        None,
        Character,
        Word,
        EllipsisCharacter
    }
}
