/*
 * Opens the entry kinds editor on the class-entry kinds.
 */
namespace App.Grades
{
    using System.Windows.Forms;
    using App.Records;

    public static class ClassEntryTypesForm
    {
        public static void EditClassEntryTypes(ControllerHub hub, IWin32Window owner)
        {
            // The model is built only to read its ClassEntryTypes list; the dialog result is
            // ignored, and the using block disposes the form once ShowDialog returns.
            using (var form = new EntryKindsForm(hub, "Arten von Klasseneinträgen", new ClassEntryModel(hub).ClassEntryTypes, CategoryKind.ClassEntry))
            {
                form.ShowDialog(owner);
            }
        }
    }
}
