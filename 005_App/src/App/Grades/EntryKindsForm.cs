/*
 * Editor of entry kinds (pupil-entry or class-entry categories): name, short name, colour and
 * which fields an entry of the kind shows. Used by ClassEntryTypesForm and
 * EditCategoryOverallWeights.
 */
namespace App.Grades
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using App.Records;
    using Entities;
    using Category = Entities.Category;

    /// <summary>
    /// Shows the caller's list of kinds and edits the selected one through a CategoryViewModel. New
    /// kinds are stored at once, deleted kinds are removed at once, and every kind still in the
    /// list is saved when the form closes.
    /// </summary>
    public class EntryKindsForm : ListEditorForm
    {
        private readonly ControllerHub hub;
        private readonly CategoryViewModel model;
        /// <summary>
        /// This is the caller's own list. The ListBox shows it through SetItems, AddNew and
        /// DeleteSelected change it, and OnFormClosed saves whatever it holds.
        /// </summary>
        private readonly BindingList<Category> kinds;
        private readonly CategoryKind kind;

        public EntryKindsForm(ControllerHub hub, string caption, BindingList<Category> kinds, CategoryKind kind) : base(caption)
        {
            this.hub = hub;
            this.kinds = kinds;
            this.kind = kind;
            model = new CategoryViewModel(hub);
            // Each field takes the next table row, so the rows appear in call order. The check
            // boxes below have no caption, so each spans both columns.
            Field("Name:", new TextBox(), nameof(TextBox.Text), model, nameof(CategoryViewModel.SelectedCategoryEntryName));
            Field("Kurzname:", new TextBox(), nameof(TextBox.Text), model, nameof(CategoryViewModel.SelectedCategoryEntryShortName));
            ColorField("Farbe:", model, nameof(CategoryViewModel.SelectedCategoryEntryColor));
            Field(null, new CheckBox { Text = "\"Erledigt\" zeigen", AutoSize = true }, nameof(CheckBox.Checked), model, nameof(CategoryViewModel.SelectedCategoryEntryShowErledigt));
            Field(null, new CheckBox { Text = "Wert zeigen", AutoSize = true }, nameof(CheckBox.Checked), model, nameof(CategoryViewModel.SelectedCategoryEntryShowValue));
            Field(null, new CheckBox { Text = "Zieldatum zeigen", AutoSize = true }, nameof(CheckBox.Checked), model, nameof(CategoryViewModel.SelectedCategoryEntryShowTargetdate));
            // Setting the data source can raise SelectedIndexChanged, whose handler calls
            // OnSelectedItemChanged, so model has to be assigned before this call.
            SetItems(kinds, nameof(Category.Name));
        }

        protected override void OnSelectedItemChanged(object item)
        {
            // The base class runs this before its handler that re-reads the field bindings, so the
            // fields then show the newly selected kind. With no selection the model gets null.
            model.SelectedCategory = item as Category;
        }

        /// <summary>The edits land in the kinds themselves; they are written when the editor closes.</summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Saves each kind still in the list, whether it changed or not; deleted kinds were
            // already taken out of it.
            foreach (Category category in kinds)
            {
                hub.CategoryController.Save(category);
            }
            base.OnFormClosed(e);
        }

        protected override void AddNew()
        {
            var category = new Category { Name = "Neue Art", Type = (int)kind };
            // The kind is stored before it joins the list, then selected so the fields show it at
            // once.
            hub.CategoryController.Save(category);
            kinds.Add(category);
            List.SelectedItem = category;
        }

        protected override void DeleteSelected()
        {
            Category category = List.SelectedItem as Category;
            if (category == null || MessageBox.Show(this, category.Name + " löschen?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // The kind is removed from the store first; if that throws, the base class reports the
            // error and the kind stays in the list.
            hub.CategoryController.Remove(category);
            kinds.Remove(category);
        }
    }
}
