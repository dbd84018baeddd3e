/*
 * Opens the entry kinds editor on the pupil-entry kinds (the main window's "pupil entry kinds"
 * command leads here).
 */
namespace App.Grades
{
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using App.Records;
    using Category = Entities.Category;

    public static class EditCategoryOverallWeights
    {
        public static void ShowEditor(ControllerHub hub, IWin32Window owner)
        {
            var kinds = new BindingList<Category>(hub.CategoryController.GetCategoriesByType(CategoryKind.PupilEntry).ToList());
            using (var form = new EntryKindsForm(hub, "Arten von Schülereinträgen", kinds, CategoryKind.PupilEntry))
            {
                form.ShowDialog(owner);
            }
        }
    }
}
