/*
 * The grade categories editor: main and sub categories with name, short name, formula, weight,
 * colour and flags, and for the selected category its weight in every subject of every class.
 * New categories are stored at once; a category is deleted only when the view model allows it
 * (not a main category, no marks).
 */
namespace App.Grades
{
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using App.Records;
    using Entities;
    using Category = Entities.Category;

    public class EditCategoryGroupWeights : ListEditorForm
    {
        private readonly ControllerHub hub;
        private readonly MarkCategoriesViewModel model;
        private readonly BindingList<Category> categories;
        /// <summary>
        /// Shows the per-class, per-subject weights of the selected category; rows cannot be added
        /// or deleted, only edited.
        /// </summary>
        private readonly DataGridView weightsGrid = new DataGridView { Height = 220, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };

        private EditCategoryGroupWeights(ControllerHub hub) : base("Notenkategorien")
        {
            this.hub = hub;
            model = new MarkCategoriesViewModel(hub);
            // Main categories come first, then sub categories, in one list for the editor's item
            // list.
            categories = new BindingList<Category>(model.MainCategories.Concat(model.SubCategories).ToList());
            // The model property names are taken with nameof, so renaming them in
            // MarkCategoriesViewModel keeps these bindings in step.
            Field("Name:", new TextBox(), nameof(TextBox.Text), model, nameof(MarkCategoriesViewModel.SelectedCategoryEntryName));
            Field("Kurzname:", new TextBox(), nameof(TextBox.Text), model, nameof(MarkCategoriesViewModel.SelectedCategoryEntryShortName));
            Field("Formel:", new TextBox(), nameof(TextBox.Text), model, nameof(MarkCategoriesViewModel.SelectedCategoryEntryFormel));
            // Weights range from 0 to 1000 in steps of 0.5 with two decimals, since
            // NumericUpDown's minimum stays at its default of 0.
            Field("Gewichtung:", new NumericUpDown { DecimalPlaces = 2, Maximum = 1000, Increment = 0.5m }, nameof(NumericUpDown.Value), model, nameof(MarkCategoriesViewModel.SelectedCategoryEntryWeight));
            ColorField("Farbe:", model, nameof(MarkCategoriesViewModel.SelectedCategoryEntryColor));
            Field(null, new CheckBox { Text = "Kategorie verwenden", AutoSize = true }, nameof(CheckBox.Checked), model, nameof(MarkCategoriesViewModel.SelectedCategoryEntryUseCategory));
            Field(null, new CheckBox { Text = "In der Klassenliste zeigen", AutoSize = true }, nameof(CheckBox.Checked), model, nameof(MarkCategoriesViewModel.SelectedCategoryEntryShowClasslist));
            Row(null, new Label { Text = "Gewichtung je Klasse und Fach:", AutoSize = true });
            Row(null, weightsGrid);
            SetItems(categories, nameof(Category.Name));
        }

        public static void ShowEditor(ControllerHub hub, IWin32Window owner)
        {
            using (var form = new EditCategoryGroupWeights(hub))
            {
                form.ShowDialog(owner);
            }
        }

        protected override void OnSelectedItemChanged(object item)
        {
            // A selected item that is not a Category sets the model's selection to null.
            model.SelectedCategory = item as Category;
            weightsGrid.DataSource = model.SelectedCategorySubCatList;
        }

        /// <summary>
        /// The edits land in the categories and in the class/subject weights (SubjectGradeView over
        /// the stored SubjectCategory: Type -1 unused, -2 used without weight, else the weight);
        /// they are written when the editor closes.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Runs on every close, whether or not anything changed, and saves each category still
            // in the list; deleted ones were taken out of it and are not saved again.
            foreach (Category category in categories)
            {
                hub.CategoryController.Save(category);
                // Selecting each category in turn makes SelectedCategorySubCatList read for that
                // category; the model is left on the last category.
                model.SelectedCategory = category;
                foreach (SubjectGradeView view in model.SelectedCategorySubCatList ?? new BindingList<SubjectGradeView>())
                {
                    SubjectCategory option = hub.SubjectCategoryController.FindOption(view.SchoolclassId, view.SubjectId, category.Id);
                    // A class and subject pair with no stored row that is not active gets no row,
                    // so unused pairs are never written.
                    if (option == null && !view.IsActive) continue;
                    option = option ?? new SubjectCategory { Id = -1, Option1 = view.SubjectId, Option2 = view.SchoolclassId, CategoryValue = category.Id };
                    // Inactive gives -1, active with weight 0 gives -2, and active with weight 2
                    // gives 2; a stored row that was active and is now inactive is kept with Type
                    // -1.
                    option.Type = !view.IsActive ? -1 : view.Weight > 0 ? view.Weight : -2;
                    option.IsGraded = view.Group;
                    option.IsDigital = view.Decimalgrade;
                    hub.SubjectCategoryController.Save(option);
                }
            }
            base.OnFormClosed(e);
        }

        protected override void AddNew()
        {
            // A selected main category becomes the parent; with no selection or a sub category
            // selected, the new category gets parent 0.
            Category parent = List.SelectedItem as Category;
            var category = new Category
            {
                Name = "Neue Kategorie",
                Type = (int)CategoryKind.Mark,
                Option1 = 1,
                Option3 = 1,
                CategoryValue = 1,
                CategoryParent = parent != null && parent.IsRoot() ? parent.Id : 0
            };
            // The first Save is needed so category.Id can be read for CategoryId, and then the
            // category is saved again with it: a new main category given Id 12 gets CategoryId 12,
            // and one added under parent 4 gets CategoryId 4.
            hub.CategoryController.Save(category);
            category.CategoryId = category.IsRoot() ? category.Id : category.CategoryParent;  // the main category's Id, as marks store it
            hub.CategoryController.Save(category);
            model.AddCategory(category);
            categories.Add(category);
            List.SelectedItem = category;
        }

        protected override void DeleteSelected()
        {
            Category category = List.SelectedItem as Category;
            if (category == null)
            {
                return;
            }
            // The model decides; a refusal shows a notice and asks nothing further.
            if (!model.CanDeleteCategory(category))
            {
                MessageBox.Show(this, "Diese Kategorie kann nicht gelöscht werden (Hauptkategorie oder schon Noten vergeben).", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(this, "Kategorie " + category.Name + " löschen?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // The stored category is removed first, then taken out of the model's two lists and
            // the editor's list, so the save at close no longer sees it.
            hub.CategoryController.Remove(category);
            model.MainCategories.Remove(category);
            model.SubCategories.Remove(category);
            categories.Remove(category);
        }
    }
}
