/*
 * The series entry (serial input) editor: one lesson's marks and entries for all pupils of the
 * selected class at once. The header sets the title, date, subject, mark category and entry
 * kind; every pupil row takes a mark, a remark and whether the pupil gets the entry. The mark
 * distribution and average are shown as marks are typed. OK stores the series, the marks (named
 * by the class's mark scheme) and the entries; cleared marks and entries are deleted.
 */
namespace Selriro.UserInterface.EditSeriesEntry
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using global::App.Classroom;
    using global::App.PupilMarks;
    using global::App.Records;
    using Entities;
    using AppContext = ClassBook.Forms.AppContext;
    using Category = Entities.Category;

    /// <summary>
    /// The constructor is private, so the form is only opened through the two static Show methods.
    /// Both pass through show(), which calls save() after OK.
    /// </summary>
    public class EditSeriesEntryForm : Form
    {
        private readonly AppContext context;
        /// <summary>
        /// The series being edited. An Id above 0 marks a stored series, while
        /// ShowCreateNewSeriesEntryForm passes -1.
        /// </summary>
        private readonly SubjectInstance series;
        /// <summary>
        /// rows and marks are parallel lists built together in the constructor, and index i is the
        /// same pupil in both. updateOverview depends on this.
        /// </summary>
        private readonly BindingList<EditSeriesEntryViewModel> rows;
        private readonly BindingList<EditSeriesMarkEntryViewModel> marks;
        /// <summary>
        /// Computes the distribution and average from marks. updateOverview refills marks from the
        /// typed text before each calculation.
        /// </summary>
        private readonly GradeOverviewViewModel overview;
        private readonly TextBox titleText = new TextBox();
        private readonly DateTimePicker datePicker = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly ComboBox subjectCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = nameof(SubjectInfo.Subject) };
        private readonly ComboBox markCategoryCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox entryKindCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = nameof(Category.Name) };
        private readonly TextBox noteText = new TextBox();
        private readonly Label overviewLabel = new Label { AutoSize = true };
        private readonly DataGridView grid = new DataGridView
        {
            Height = 320,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        private EditSeriesEntryForm(AppContext context, SubjectInstance series)
        {
            this.context = context;
            this.series = series;
            ControllerHub hub = context.ControllerManager;
            // An Id above 0 chooses the edit caption. The width of 640 gives the value column 480
            // pixels.
            var layout = new DialogLayout(this, series.Id > 0 ? "Serieneingabe bearbeiten" : "Neue Serieneingabe", 640);
            layout.Row("Titel:", titleText);
            layout.Row("Datum:", datePicker);
            layout.Row("Fach:", subjectCombo);
            layout.Row("Notenkategorie:", markCategoryCombo);
            layout.Row("Eintragsart:", entryKindCombo);
            layout.Row("Notiz:", noteText);
            layout.Row(null, grid);
            layout.Row(null, overviewLabel);
            // OK first ends grid editing so that a cell still being typed is written to its row
            // before the form closes and save reads the rows.
            layout.OkCancel((s, e) => grid.EndEdit());

            List<SubjectInfo> subjects = hub.SubjectController.GetPlainSubjectsFromClass(series.ClassIdRef).ToList();
            subjectCombo.DataSource = subjects;
            // The subject list is taken from the series' class. When the series' subject is not
            // among them, the first subject is chosen, or none when the list is empty.
            subjectCombo.SelectedItem = subjects.FirstOrDefault(s => s.Id == series.SubjectId) ?? subjects.FirstOrDefault();
            var markCategories = new MarkCategoryItemList(hub);
            markCategoryCombo.DataSource = markCategories;
            // An item's key is its subcategory's Id, or its main category's Id when it has no
            // subcategory. The series side uses SubCategoryId when above 0, otherwise CategoryId.
            // For example, SubCategoryId 0 and CategoryId 7 select the item whose key is 7.
            markCategoryCombo.SelectedItem = markCategories.FirstOrDefault(c => (c.Subcategory ?? c.Maincategory).Id == (series.SubCategoryId > 0 ? series.SubCategoryId : series.CategoryId)) ?? markCategories.FirstOrDefault();
            // The placeholder has Id 0, and save only writes entries for a kind with Id above 0.
            // Choosing it therefore creates no entries and removes the pupils' existing series
            // entries.
            var kinds = new List<Category> { new Category { Id = 0, Name = "(kein Eintrag)" } };
            kinds.AddRange(hub.CategoryController.GetCategoriesByType(CategoryKind.PupilEntry));
            entryKindCombo.DataSource = kinds;
            titleText.Text = series.SubjectName;
            // A date below the picker's minimum, such as an unset DateTime, would be rejected by
            // the picker, so today is shown instead.
            datePicker.Value = series.Date < DateTimePicker.MinimumDateTime ? DateTime.Today : series.Date;
            noteText.Text = series.Note;

            rows = new BindingList<EditSeriesEntryViewModel>();
            marks = new BindingList<EditSeriesMarkEntryViewModel>();
            foreach (Pupil pupil in hub.PupilController.GetPupilsFromClass(series.ClassIdRef))
            {
                var row = new EditSeriesEntryViewModel(pupil, null);
                // Stored marks and entries are looked up only for a saved series. A new one starts
                // with empty rows.
                if (series.Id > 0)
                {
                    row.WrappedMark = hub.MarkController.FindSerialPupilSubjectMark(pupil.Id, series.Id, series.SubjectId);
                    if (row.WrappedMark != null)
                    {
                        // The mark is written in the current culture, which is the first culture
                        // parse tries, so the text reads back as the same number.
                        row.MarkText = ((double)row.WrappedMark.Mark_value).ToString(CultureInfo.CurrentCulture);
                        row.MarkDescription = row.WrappedMark.Description;
                    }
                    // The pupil's entry for this series is the first of the pupil's class entries
                    // whose E_si is the series Id.
                    row.WrappedEntry = hub.EntryController.GetByClassPupil(series.ClassIdRef, pupil.Id).FirstOrDefault(entry => entry.E_si == series.Id);
                    if (row.WrappedEntry != null)
                    {
                        // An excused entry opens as CreateExcusedEntry and any other as
                        // CreateEntry. No other state is produced here.
                        row.EntryState = row.WrappedEntry.Excused ? SeriesEntryState.CreateExcusedEntry : SeriesEntryState.CreateEntry;
                        // The entry kind combo follows each found entry's Type, so with several
                        // pupils the last match wins. A Type not in the list keeps the current
                        // selection.
                        entryKindCombo.SelectedItem = kinds.FirstOrDefault(k => k.Id == row.WrappedEntry.Type) ?? entryKindCombo.SelectedItem;
                        // When the mark has no remark, the entry's description fills the remark
                        // column.
                        if (string.IsNullOrEmpty(row.MarkDescription))
                        {
                            row.MarkDescription = row.WrappedEntry.Description;
                        }
                    }
                }
                rows.Add(row);
                // marks starts with the stored mark, but updateOverview replaces it with a new
                // MarkEntry built from the text. row.WrappedMark stays the stored mark that save
                // updates or removes.
                marks.Add(new EditSeriesMarkEntryViewModel(pupil, row.WrappedMark));
            }

            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Schüler/in", DataPropertyName = nameof(EditSeriesEntryViewModel.PupilName), ReadOnly = true, FillWeight = 160 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Note", DataPropertyName = nameof(EditSeriesEntryViewModel.MarkText), FillWeight = 60 });
            // The check box binds to HasEntry, which maps ticked and unticked onto EntryState.
            grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Eintrag", DataPropertyName = nameof(EditSeriesEntryViewModel.HasEntry), FillWeight = 50 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Bemerkung", DataPropertyName = nameof(EditSeriesEntryViewModel.MarkDescription), FillWeight = 200 });
            grid.DataSource = rows;

            overview = new GradeOverviewViewModel(context, marks);
            // BindingList raises ListChanged when a row's PropertyChanged fires, so each committed
            // edit recalculates the overview.
            rows.ListChanged += (s, e) => updateOverview();
            updateOverview();
        }

        public static void ShowCreateNewSeriesEntryForm(AppContext context)
        {
            // Without a selected class there are no pupils to list, so nothing opens.
            if (context.SelectedClass == null)
            {
                return;
            }
            // The new series takes the selected class and, when one is selected, the selected
            // subject. Its Id of -1 marks it as unsaved.
            var series = new SubjectInstance
            {
                Id = -1,
                ClassIdRef = context.SelectedClass.Id,
                SubjectId = context.SelectedSubject != null ? context.SelectedSubject.Id : 0,
                Date = DateTime.Today,
                SubjectName = string.Empty,
                Note = string.Empty
            };
            show(context, series);
        }

        public static void ShowEditExistingSeriesEntryForm(AppContext context, SubjectInstance series)
        {
            if (series != null)
            {
                show(context, series);
            }
        }

        private static void show(AppContext context, SubjectInstance series)
        {
            using (var form = new EditSeriesEntryForm(context, series))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // save runs after the dialog has closed but before it is disposed, while the
                    // controls still hold the user's input.
                    form.save();
                }
            }
        }

        /// <summary>The typed mark as a value, null when the cell is empty or no number.</summary>
        private static double? parse(string text)
        {
            double value;
            // Current culture is tried first, then invariant. With a culture whose decimal
            // separator is a comma, "2,5" parses as 2.5 in the first try. "2.5" fails there
            // because NumberStyles.Float allows no group separators, then parses as 2.5 in the
            // invariant try. Empty, blank or non-numeric text gives null.
            if (string.IsNullOrWhiteSpace(text) ||
                !(double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out value) || double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value)))
            {
                return null;
            }
            return value;
        }

        private string markName(double value)
        {
            // With a class selected, the name comes from that class's mark scheme. Otherwise the
            // number is shown as text.
            return context.SelectedClass != null
                ? context.ControllerManager.MarkschemaController.GetMarkName(context.SelectedClass.MarkschemaId, value)
                : value.ToString(CultureInfo.CurrentCulture);
        }

        private void updateOverview()
        {
            // rows and marks are walked by the same index, which relies on their parallel order.
            for (int i = 0; i < rows.Count; i++)
            {
                double? value = parse(rows[i].MarkText);
                // An unparsable or empty cell sets null, so that pupil drops out of the
                // distribution.
                marks[i].WrappedMark = value.HasValue ? new MarkEntry { Mark_value = (float)value.Value, Name = markName(value.Value) } : null;
            }
            overview.CalculateAverages();
            // With no marks the label says so. Otherwise it shows the average to two decimals, the
            // count, and each mark name that has at least one pupil with its count.
            overviewLabel.Text = overview.UsedMarksCount == 0
                ? "Noch keine Noten."
                : "Durchschnitt: " + overview.Average.ToString("0.00") + " (" + overview.UsedMarksCount + " Noten)   " +
                  string.Join("   ", overview.NotenSpiegelEntries.Where(n => n.Pupils.Count > 0).Select(n => n.Markname + ": " + n.Pupils.Count));
        }

        private void save()
        {
            ControllerHub hub = context.ControllerManager;
            SubjectInfo subject = subjectCombo.SelectedItem as SubjectInfo;
            MarkCategory markCategory = markCategoryCombo.SelectedItem as MarkCategory;
            Category kind = entryKindCombo.SelectedItem as Category;
            // Only the day is kept, and it goes to the series, the marks and the entries.
            DateTime date = datePicker.Value.Date;

            series.SubjectName = titleText.Text;
            series.Date = date;
            // DayName is the full weekday name in the current culture.
            series.DayName = date.ToString("dddd", CultureInfo.CurrentCulture);
            series.Note = noteText.Text;
            series.SubjectId = subject != null ? subject.Id : 0;
            // With no mark category selected, both ids become 0.
            series.CategoryId = markCategory?.Maincategory?.Id ?? 0;
            series.SubCategoryId = markCategory?.Subcategory?.Id ?? 0;
            series.LastChanged = DateTime.Now;
            series.ModifiedDate = date;
            // The series is saved before the marks and entries, which copy series.Id into M_si and
            // E_si.
            hub.SerialInputController.Save(series);

            // Marks are filed under the subcategory when there is one, else the main category.
            Category category = markCategory == null ? null : markCategory.Subcategory ?? markCategory.Maincategory;
            foreach (EditSeriesEntryViewModel row in rows)
            {
                double? value = parse(row.MarkText);
                // A mark is written only when the cell holds a number and a subject is selected.
                // Otherwise an existing mark is removed, so clearing a cell, or having no subject,
                // deletes that pupil's stored mark.
                if (value.HasValue && subject != null)
                {
                    // A new mark starts with Id -1, Weight -1 and Status 0. A stored mark is
                    // updated in place.
                    MarkEntry mark = row.WrappedMark ?? new MarkEntry { Id = -1, Weight = -1, Status = 0 };
                    mark.Mark_value = (float)value.Value;
                    mark.Name = markName(value.Value);
                    mark.Description = row.MarkDescription;
                    mark.Date = date;
                    mark.Subject = subject.Id;
                    mark.Pupil_id = row.Pupil.Id;
                    mark.M_si = series.Id;
                    if (category != null)
                    {
                        mark.Kind = category.CategoryId;
                        // A root category gives Subkind 0. Otherwise Subkind is the category's own
                        // Id, while Kind is always its CategoryId.
                        mark.Subkind = category.IsRoot() ? 0 : category.Id;
                    }
                    hub.MarkController.Save(mark);
                }
                else if (row.WrappedMark != null)
                {
                    hub.MarkController.Remove(row.WrappedMark);
                }

                // An entry is written only for a ticked row with a real kind (Id above 0).
                // Otherwise an existing entry is removed.
                if (row.HasEntry && kind != null && kind.Id > 0)
                {
                    // A new entry starts with Id -1 and Value 1.
                    PupilEntry entry = row.WrappedEntry ?? new PupilEntry { Id = -1, Value = 1 };
                    entry.Type = kind.Id;
                    entry.Title = titleText.Text;
                    entry.Description = row.MarkDescription;
                    entry.Date = date;
                    // series.SubjectId was already set above, 0 without a subject. Unlike marks,
                    // entries are written even then.
                    entry.Subject_id = series.SubjectId;
                    entry.Pupil_id = row.Pupil.Id;
                    entry.E_cid = series.ClassIdRef;
                    entry.E_si = series.Id;
                    // Only CreateExcusedEntry marks the entry excused. Every other ticked state
                    // saves it unexcused.
                    entry.Excused = row.EntryState == SeriesEntryState.CreateExcusedEntry;
                    hub.EntryController.Save(entry);
                }
                else if (row.WrappedEntry != null)
                {
                    hub.EntryController.Remove(row.WrappedEntry);
                }
            }
        }
    }
}
