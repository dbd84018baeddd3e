/*
 * Adapts one selected grade category to bound editor controls, and exposes a class entry type
 * model built from the controller hub. Assigning SelectedCategory swaps the target and raises
 * change notifications for the dependent properties. Each wrapper property then reads a field from
 * the current category, and each setter writes the field and calls Update on it at once. Getters
 * tolerate no selection, but setters assume a category has been assigned first.
 */
using App.Records;
using Entities;
using Category = Entities.Category;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace App.Grades
{
#pragma warning disable IDE1006
    /// <summary>
    /// View Model for categories.
    /// </summary>
    public class CategoryViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling member's name when no argument is passed; the
        /// SelectedCategory setter passes names explicitly so it can announce other properties.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Stays null until SelectedCategory is assigned.
        /// </summary>
        private Category selectedCategory;
        private ClassEntryModel entrylist;

        public CategoryViewModel(ControllerHub controllerHub)
        {
            // The entry type model is created once and kept for the life of this view model.
            entrylist = new ClassEntryModel(controllerHub);
        }

        public Category SelectedCategory
        {
            get
            {
                return selectedCategory;
            }

            set
            {
                selectedCategory = value;

                // The wrapper properties read through this field, so bound editors need these
                // notifications to reload from the new category.
                OnPropertyChanged(nameof(SelectedCategory));
                OnPropertyChanged(nameof(SelectedCategoryEntryName));
                OnPropertyChanged(nameof(SelectedCategoryEntryShortName));
                OnPropertyChanged(nameof(SelectedCategoryEntryColor));
                OnPropertyChanged(nameof(SelectedCategoryEntryShowErledigt));
                OnPropertyChanged(nameof(SelectedCategoryEntryShowValue));
                OnPropertyChanged(nameof(SelectedCategoryEntryShowTargetdate));
            }
        }

        public string SelectedCategoryEntryName
        {
            get
            {
                // With no category selected, editors see an empty string rather than null.
                return selectedCategory?.Name ?? string.Empty;
            }
            set
            {
                selectedCategory.Name = value;
                // Every edit is pushed to the category immediately through Update, one property at
                // a time.
                selectedCategory.Update();
            }
        }

        public string SelectedCategoryEntryShortName
        {
            get
            {
                return selectedCategory?.ShortText ?? string.Empty;
            }
            set
            {
                selectedCategory.ShortText = value;
                selectedCategory.Update();
            }
        }
        public Color SelectedCategoryEntryColor
        {
            get
            {
                // The colour is stored as a packed ARGB int; with no category, -1 unpacks to
                // A=R=G=B=255, opaque white.
                return Color.FromArgb(selectedCategory?.CategoryColor ?? -1);
            }
            set
            {
                selectedCategory.CategoryColor = value.ToArgb();
                selectedCategory.Update();
            }
        }
        public bool SelectedCategoryEntryShowErledigt
        {
            get
            {
                // Only a stored value of exactly 1 counts as true; any other value, or no
                // category, reads as false.
                return (selectedCategory?.Option1 == 1) ? true : false;
            }
            set
            {
                selectedCategory.Option1 = value ? 1 : 0;
                selectedCategory.Update();
            }
        }
        public bool SelectedCategoryEntryShowValue
        {
            get
            {
                return (selectedCategory?.Option2 == 1) ? true : false;
            }
            set
            {
                selectedCategory.Option2 = value ? 1 : 0;
                selectedCategory.Update();
            }
        }

        public bool SelectedCategoryEntryShowTargetdate
        {
            get
            {
                return (selectedCategory?.OnFinalOrder == 1) ? true : false;
            }
            set
            {
                selectedCategory.OnFinalOrder = value ? 1 : 0;
                selectedCategory.Update();
            }
        }
        /// <summary>
        /// Returns the same instance on every read.
        /// </summary>
        public ClassEntryModel ClassentryTypesDataSource => entrylist;
    }
#pragma warning restore IDE1006
}
