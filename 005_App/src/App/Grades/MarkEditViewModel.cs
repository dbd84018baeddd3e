/*
 * What the mark dialog edits: a copy of the mark's fields (name, value, weight, date, description,
 * note), the subject and mark category chosen from the class's lists, and the pupil shown.
 * AssignTo writes the edited fields and the chosen subject and category back to the mark.
 */
namespace App.Grades
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using App.PupilMarks;
    using Entities;
    using SeatingPlans;
    using AppContext = ClassBook.Forms.AppContext;
    using CategoryBindingList = SeatingPlans.CategoryBindingList;
    using Category = Entities.Category;

    public class MarkEditViewModel : INotifyPropertyChanged
    {
        private readonly AppContext context;
        private readonly Pupil pupil;
        private string markname;
        private double markValue;
        private double weight;
        private DateTime date;
        private string description;
        private string note;
        private SubjectInfo selectedSubject;
        private MarkCategory selectedMarkCategoryViewModel;
        private bool isMarkSelected;

        /// <summary>
        /// The mark's fields are copied into this model, and the mark itself changes only when
        /// AssignTo runs, so closing without calling it leaves the mark as it was.
        /// </summary>
        public MarkEditViewModel(AppContext context, MarkEntry mark, Pupil pupil, SubjectInfo subject)
        {
            this.context = context;
            this.pupil = pupil;
            markname = mark.Name;
            markValue = (double)mark.Mark_value;
            // AssignTo casts value and weight to float before writing them back, so an entered 2.3
            // passes through the nearest float rather than 2.3 exactly.
            weight = (double)mark.Weight;
            date = mark.Date;
            description = mark.Description;
            note = mark.Note;
            // With no selected class, -1 is passed as the class Id.
            int classId = context.SelectedClass != null ? context.SelectedClass.Id : -1;
            SubjectList = new CategoryBindingList(context.ControllerManager.SubjectController.GetPlainSubjectsFromClass(classId));
            // The first non-null choice wins: the given subject, then the list entry whose Id is
            // mark.Subject, then the context's subject, then the first list entry. For example,
            // with no subject given, mark.Subject 7 not in the list and no context subject, the
            // first entry is chosen; an empty list leaves null.
            selectedSubject = subject ?? SubjectList.FirstOrDefault(s => s.Id == mark.Subject) ?? context.SelectedSubject ?? SubjectList.FirstOrDefault();
            MarkCategoryItemList = new MarkCategoryItemList(context.ControllerManager);
            // A non-zero Subkind wins over Kind: Kind 3 with Subkind 12 looks for 12, while
            // Subkind 0 looks for 3. AssignTo writes Subkind 0 for a root category, so the pair
            // reads back the same.
            int categoryId = mark.Subkind != 0 ? mark.Subkind : mark.Kind;
            // First tries an item whose subcategory, or main category when it has none, has that
            // Id. Next comes a main-only item whose CategoryId equals Kind, the value AssignTo
            // writes to Kind, then the first item, and last an empty MarkCategory, so the field is
            // not null.
            selectedMarkCategoryViewModel = MarkCategoryItemList.FirstOrDefault(c => (c.Subcategory ?? c.Maincategory).Id == categoryId)
                ?? MarkCategoryItemList.FirstOrDefault(c => c.Subcategory == null && c.Maincategory.CategoryId == mark.Kind)
                ?? MarkCategoryItemList.FirstOrDefault()
                ?? new MarkCategory(null, null);
            // A class without a scheme gets an empty list, so Markschema is never null.
            Markschema = context.SelectedClassMarkSchema ?? new List<MarkSchemaGrade>();
            // A mark with an empty name starts with OK disabled until a name is typed.
            isMarkSelected = !string.IsNullOrEmpty(markname);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The marks of the class's scheme, offered as buttons.</summary>
        public List<MarkSchemaGrade> Markschema { get; }

        public CategoryBindingList SubjectList { get; }

        public MarkCategoryItemList MarkCategoryItemList { get; }

        public string PupilName => pupil == null ? string.Empty : pupil.FirstName + " " + pupil.LastName;

        /// <summary>
        /// Each read calls LoadPupilPicture again; nothing is cached here.
        /// </summary>
        public Image PupilImage => pupil == null ? null : context.LoadPupilPicture(pupil.Image, pupil);

        public string Markname
        {
            get { return markname; }
            // Setting an empty name clears IsMarkSelected, whose setter also raises IsOkEnabled,
            // so OK turns off.
            set { markname = value; IsMarkSelected = !string.IsNullOrEmpty(value); OnPropertyChanged(); }
        }

        public double Mark_value
        {
            get { return markValue; }
            set { markValue = value; OnPropertyChanged(); }
        }

        public double Weight
        {
            get { return weight; }
            set { weight = value; OnPropertyChanged(); }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; OnPropertyChanged(); }
        }

        public string Description
        {
            get { return description; }
            set { description = value; OnPropertyChanged(); }
        }

        public string Note
        {
            get { return note; }
            set { note = value; OnPropertyChanged(); }
        }

        public SubjectInfo SelectedSubject
        {
            get { return selectedSubject; }
            set { selectedSubject = value; OnPropertyChanged(); OnPropertyChanged(nameof(IsOkEnabled)); }
        }

        public MarkCategory SelectedMarkCategoryViewModel
        {
            get { return selectedMarkCategoryViewModel; }
            // Null is replaced by an empty MarkCategory, and IsOkEnabled is raised because it
            // depends on this choice.
            set { selectedMarkCategoryViewModel = value ?? new MarkCategory(null, null); OnPropertyChanged(); OnPropertyChanged(nameof(IsOkEnabled)); }
        }

        public bool IsMarkSelected
        {
            get { return isMarkSelected; }
            set { isMarkSelected = value; OnPropertyChanged(); OnPropertyChanged(nameof(IsOkEnabled)); }
        }

        /// <summary>Set when the user chose "delete" in the dialog.</summary>
        public bool IsDeleteMark { get; set; }

        /// <summary>OK needs a mark, a subject and a category.</summary>
        public bool IsOkEnabled => isMarkSelected && selectedSubject != null && selectedMarkCategoryViewModel?.Maincategory != null;

        /// <summary>
        /// Without a subject the mark keeps its old one, and a subcategory is preferred to its main
        /// category. A non-root subcategory with Id 12 and CategoryId 3 gives Kind 3 and Subkind
        /// 12.
        /// </summary>
        public void AssignTo(MarkEntry mark)
        {
            mark.Name = markname;
            mark.Mark_value = (float)markValue;
            mark.Weight = (float)weight;
            mark.Date = date;
            mark.Description = description;
            mark.Note = note;
            if (selectedSubject != null)
            {
                mark.Subject = selectedSubject.Id;
            }
            Category category = selectedMarkCategoryViewModel?.Subcategory ?? selectedMarkCategoryViewModel?.Maincategory;
            if (category != null)
            {
                mark.Kind = category.CategoryId;
                mark.Subkind = category.IsRoot() ? 0 : category.Id;
            }
        }

        [Flags.NotifyChanged]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
