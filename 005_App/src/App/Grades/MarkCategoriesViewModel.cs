/*
 * Builds a bindable model of grading categories for a Windows Forms editor. The constructor loads
 * every category of one category kind and pairs each with a list of subject-and-class views. It then
 * sorts each category into the main or sub list by its parent value, and AddCategory does the same
 * for one category created later. SelectedCategory is the shared state: the SelectedCategoryEntry
 * properties read from and write to whichever category it holds. Its setter raises change events
 * so bound controls reload, and a category must be selected before any of those setters is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using App.Records;
using Entities;
using Category = Entities.Category;

namespace App.Grades
{
    public class MarkCategoriesViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Source of every controller used here; kept so that AddCategory can still look up subject
        /// and class names after construction.
        /// </summary>
        private ControllerHub m_ControllerManager;


        /// <summary>
        /// Read once in the constructor; every category, including ones added later, gets one view
        /// row per subject in this sequence.
        /// </summary>
        private IEnumerable<SubjectInfo> m_Subjectlist;
        private BindingList<Category> mainCatList;
        private BindingList<Category> subCatList;
        private Category selectedCategory;
        private BindingList<Category> m_AllCategories;
        /// <summary>
        /// Maps a category Id to its subject rows; Dictionary.Add throws if the same Id is added
        /// twice.
        /// </summary>
        private Dictionary<int, BindingList<SubjectGradeView>> m_SubjectCategoriesDict;

        public MarkCategoriesViewModel(ControllerHub controllerManager)
        {
            m_ControllerManager = controllerManager;

            m_AllCategories = new BindingList<Category>();
            mainCatList = new BindingList<Category>();
            subCatList = new BindingList<Category>();

            m_Subjectlist = controllerManager.SubjectController.GetAllSubjectItems();
            m_SubjectCategoriesDict = new Dictionary<int, BindingList<SubjectGradeView>>();

            foreach (Category cat in controllerManager.CategoryController.GetCategoriesByOption(CategoryKind.Mark))
            {
                // This local list shadows the field of the same name, so the field holding sub
                // categories is reached through this.subCatList further down.
                BindingList<SubjectGradeView> subCatList = new BindingList<SubjectGradeView>();

                IEnumerable<SubjectCategory> subCatCollection = controllerManager.SubjectCategoryController.GetAllEnumerable(subCat => subCat.categoryValue == cat.Id);

                foreach (SubjectCategory subCat in subCatCollection.ToList())
                {
                    subCat.Init();

                    SubjectInfo subject = controllerManager.SubjectController.GetSubjectById(subCat.Option1);
                    SchoolClass schoolclass = controllerManager.ClassController.GetClassById(subCat.Option2);

                    // A stored pairing is shown only when both its subject and its class are
                    // found; otherwise it is left out of the list.
                    if (subject != null && schoolclass != null)
                    {

                        string subName = subject.Subject;
                        string className = schoolclass.Name;

                        SubjectGradeView bSubCat = new SubjectGradeView(subCat, className, subName);

                        subCatList.Add(bSubCat);
                    }
                }

                // Makes every subject appear at least once per category. With subjects 1, 2 and 3
                // and stored rows for 1 and 2, only subject 3 gets a new row. The search is
                // linear, so the work grows with subjects times rows.
                foreach (SubjectInfo subject in m_Subjectlist)
                {
                    bool addSubcat = false;
                    foreach (SubjectGradeView entry in subCatList)
                    {
                        if (entry.SubjectId == subject.Id)
                        {
                            addSubcat = true;
                            break;
                        }
                    }

                    //Jedes Fach muss aufgenommen werden, Wert -1 zeigt an, dass Fach der Kategorie noch nicht zugeordnet wurde
                    if (!addSubcat)
                    {
                        // Besides the marker Id, the unsaved row gets Type -1, is graded and not
                        // digital, and takes its class from the subject's own Schoolclass.
                        SubjectCategory subCat = new SubjectCategory();
                        subCat.Id = -1;
                        subCat.IsDigital = false;
                        subCat.Option1 = subject.Id;
                        subCat.Option2 = subject.Schoolclass;
                        subCat.IsGraded = true;
                        subCat.Type = -1;
                        subCat.CategoryValue = cat.Id;
                        subCat.Init();

                        string subName = m_ControllerManager.SubjectController.GetSubjectById(subCat.Option1).Subject;
                        string className = m_ControllerManager.ClassController.GetClassById(subCat.Option2).Name;

                        SubjectGradeView bSubCat = new SubjectGradeView(subCat, className, subName);

                        subCatList.Add(bSubCat);
                    }

                }

                m_SubjectCategoriesDict.Add(cat.Id, subCatList);

                cat.Init();
                m_AllCategories.Add(cat);

                // A CategoryParent of zero or below makes a main category; for example, parent 0
                // goes to MainCategories and parent 4 to SubCategories, while every category also
                // goes to m_AllCategories.
                if (cat.CategoryParent <= 0)
                    mainCatList.Add(cat);
                else
                    this.subCatList.Add(cat);
            }

        }

        /// <summary>
        /// Fügt eine neue Kategorie zur Bindingrepräsentation hinzu.
        /// Zuvor angemeldeter PropertyChangedListener werden zukünftig mit
        /// Datenänderungen der neu hinzugefügten Kategorie aktualisiert.
        /// </summary>
        /// <param name="newCategory">Neu hinzuzufügende Kategorie aus der Datenbank.
        ///  Kategorie muss bereits in die Datenbank hinzugefügt worden sein.</param>
        public void AddCategory(Category newCategory)
        {
            // No stored pairings are read for a new category; one row is built for every subject
            // in m_Subjectlist.
            BindingList<SubjectGradeView> subCatList = new BindingList<SubjectGradeView>();

            foreach (SubjectInfo subject in m_Subjectlist)
            {


                SubjectCategory subCat = new SubjectCategory();
                subCat.Id = -1;
                subCat.IsDigital = false;
                subCat.Option1 = subject.Id;
                subCat.Option2 = subject.Schoolclass;
                subCat.IsGraded = true;
                subCat.Type = -1;
                subCat.CategoryValue = newCategory.Id;
                subCat.Init();

                string subName = m_ControllerManager.SubjectController.GetSubjectById(subCat.Option1).Subject;
                string className = m_ControllerManager.ClassController.GetClassById(subCat.Option2).Name;

                SubjectGradeView bSubCat = new SubjectGradeView(subCat, className, subName);

                subCatList.Add(bSubCat);


            }

            // Throws if a category with this Id was already loaded, so the Id must be new to this
            // instance.
            m_SubjectCategoriesDict.Add(newCategory.Id, subCatList);

            newCategory.Init();
            m_AllCategories.Add(newCategory);

            if (newCategory.CategoryParent <= 0)
                mainCatList.Add(newCategory);
            else
                this.subCatList.Add(newCategory);
        }

        /// <summary>
        /// Setter und Getter Methoden

        public Category SelectedCategory
        {
            get { return selectedCategory; }
            // Raises the event for this property and for the dependent entry properties, so bound
            // fields show the newly selected category's values.
            set
            {
                selectedCategory = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(SelectedCategoryEntryColor));
                OnPropertyChanged(nameof(SelectedCategoryEntryFormel));
                OnPropertyChanged(nameof(SelectedCategoryEntryName));
                OnPropertyChanged(nameof(SelectedCategoryEntryShortName));
                OnPropertyChanged(nameof(SelectedCategoryEntryUseCategory));
                OnPropertyChanged(nameof(SelectedCategoryEntryShowClasslist));
                OnPropertyChanged(nameof(SelectedCategoryEntryWeight));
                OnPropertyChanged(nameof(SelectedCategorySubCatList));
            }
        }

        public string SelectedCategoryEntryName
        {
            get { return selectedCategory?.Name ?? string.Empty; }
            // Each setter writes the value and then calls Sync on the category, while getters fall
            // back to an empty string when nothing is selected.
            set { selectedCategory.Name = value; selectedCategory.Sync(); }
        }
        public string SelectedCategoryEntryShortName
        {
            get { return selectedCategory?.ShortText ?? string.Empty; }
            set { selectedCategory.ShortText = value; selectedCategory.Sync(); }
        }

        public Color SelectedCategoryEntryColor
        {
            // With no selection the int -1 is used, which as ARGB is 0xFFFFFFFF, opaque white; the
            // setter stores the colour back as a packed ARGB int.
            get { return Color.FromArgb(selectedCategory?.CategoryColor ?? -1); }
            set { selectedCategory.CategoryColor = value.ToArgb(); selectedCategory.Sync(); }
        }

        public bool SelectedCategoryEntryUseCategory
        {
            // Only an Option1 equal to 1 reads as true; a stored 2 or -1 reads as false, and the
            // setter writes back only 1 or 0.
            get { return selectedCategory != null ? (selectedCategory.Option1 == 1 ? true : false) : false; }
            set { selectedCategory.Option1 = value ? 1 : 0; selectedCategory.Sync(); }
        }

        public bool SelectedCategoryEntryShowClasslist {
            // Same mapping on OnFirstIndex: 1 is true, any other value is false.
            get { return selectedCategory != null ? (selectedCategory.OnFirstIndex == 1 ? true : false) : false; }
            set { selectedCategory.OnFirstIndex = value ? 1 : 0; selectedCategory.Sync(); }
        }

        public string SelectedCategoryEntryFormel
        {
            get { return selectedCategory?.FlagLabel ?? string.Empty; }
            set { selectedCategory.FlagLabel = value; selectedCategory.Sync(); }
        }

        public float SelectedCategoryEntryWeight
        {
            // The weight is kept in CategoryValue; -1 is returned when nothing is selected.
            get { return selectedCategory != null ? selectedCategory.CategoryValue : -1; }
            set { selectedCategory.CategoryValue = value; selectedCategory.Sync(); }
        }

        public BindingList<SubjectGradeView> SelectedCategorySubCatList
        {
            // Returns null when no category is selected or when its Id has no dictionary entry, so
            // anything bound to it must handle null.
            get { return selectedCategory != null ? (m_SubjectCategoriesDict.ContainsKey(selectedCategory.Id) ? m_SubjectCategoriesDict[selectedCategory.Id] : null) : null; }
        }
        /// <summary>
        /// Prüft, ob eine Kategorie gelöscht werden kann. Das ist nicht der Fall,
        /// wenn sie eine Stammkategorie ist oder bereits Noten zu ihr existieren.
        /// </summary>
        /// <param name="cat">Zu prüfende Kategorie.</param>
        /// <returns>true, wenn die Kategorie gelöscht werden kann.</returns>
        public bool CanDeleteCategory(Category cat) {

            // The root check runs first, so marks are never queried for a root category; otherwise
            // a single mark under the category Id is enough to block deletion.
            if (cat.IsRoot() == true) return false;
            if (m_ControllerManager.MarkController.GetMarksByCategory(cat.Id).Count() > 0) return false;

            return true;

        }

        public BindingList<Category> MainCategories
        {
            // These are the same list instances that AddCategory appends to, so bound controls
            // receive ListChanged and show new categories without rebinding.
            get { return mainCatList; }
        }

        public BindingList<Category> SubCategories
        {
            get { return subCatList; }
        }

        public Dictionary<int, BindingList<SubjectGradeView>> SubjectCategoriesDict
        {
            get { return m_SubjectCategoriesDict; }
        }
        /// <summary>
        /// /Setter und Getter Methoden

        #region NotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling member's name, so the call without an argument in
        /// the SelectedCategory setter raises the event for SelectedCategory.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        #endregion

    }
}
