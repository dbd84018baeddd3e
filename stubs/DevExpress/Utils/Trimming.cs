// Stand-in for DevExpress.Utils.Trimming: the members 005_App calls.
namespace DevExpress.Utils
{
    public enum Trimming
    {
        EllipsisCharacter,
        Word
    }
}
