// Stand-in for DevExpress.Export.PasteMode: the members 005_App calls.
namespace DevExpress.Export
{
    public enum PasteMode
    {
        Append,
        Update
    }
}
