// Stand-in for DevExpress.Diagram.Core.ModifySelectionMode: the members 005_App calls.
namespace DevExpress.Diagram.Core
{
    public enum ModifySelectionMode
    {
        ReplaceSelection,
        AddToSelection,
        ExcludeFromSelection
    }
}
