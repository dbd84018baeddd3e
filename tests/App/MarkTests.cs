/*
 * Tests saving, editing and removing marks, mapping mark values to names, and the weighted
 * averages the overviews compute, each on its own AppDatabase. classWithSubject creates a class
 * with one subject and selects it in db.Context, and mainCategory stores a top-level mark
 * category. Mark tests follow the dialog's order: create a mark, wrap it in MarkEditViewModel, set
 * fields, call AssignTo, then MarkController.Save. Results are read back through FetchById,
 * MarkCalculator, the cached mark tree or the overview grid. Modal weight editors are driven by a
 * one-shot Timer that finds the open form through all, edits its controls and closes it.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using App.Grades;
using App.PupilMarks;
using App.Records;
using Entities;
using Selriro.UserInterface;
using Xunit;
using Category = Entities.Category;

namespace Tests.App
{
    /// <summary>
    /// Marks and grades, driven below MarkEditForm and the overview controls: the
    /// dialog's view model (MarkEditViewModel.AssignTo) and the MarkRepository it saves through,
    /// the mark scheme mapper, and the weighted average the overviews show (MarkCalculator over
    /// the context's cached mark tree).
    /// </summary>
    public class MarkTests
    {
        /// <summary>
        /// Saves a class and one subject, and makes the class the context's selected class. The
        /// returned Pupil is only constructed, not stored; the tests use its Id 7 and ClassId.
        /// </summary>
        private static (SchoolClass, SubjectInfo, Pupil) classWithSubject(AppDatabase db)
        {
            var c = new SchoolClass { Id = -1, Name = "5a", MarkschemaId = 1, BackgroundColor = Color.White };
            db.Hub.ClassController.Save(c);
            var s = new SubjectInfo { Id = -1, Subject = "Mathe", Schoolclass = c.Id };
            db.Hub.SubjectController.Save(s);
            db.Context.SelectedClass = c;
            return (c, s, new Pupil { Id = 7, FirstName = "Ann", LastName = "Berg", ClassId = c.Id });
        }

        /// <summary>
        /// Saved twice: the first Save gives the category its Id, which is then copied into
        /// CategoryId and written with the second Save.
        /// </summary>
        private static Category mainCategory(AppDatabase db, string name)
        {
            var cat = new Category { Id = -1, Name = name, Type = 1, Option1 = 1, Option3 = 1, CategoryParent = 0, CategoryValue = 1 };
            db.Hub.CategoryController.Save(cat);
            cat.CategoryId = cat.Id;  // a main category's CategoryId is its own Id
            db.Hub.CategoryController.Save(cat);
            return cat;
        }

        [Fact]
        public void AddMarkToday_StoresTheMarkChosenInTheDialog()
        {
            using (var db = new AppDatabase())
            {
                var (_, subject, pupil) = classWithSubject(db);
                // As AddMarkToday: a new mark for today, the view model edited by the dialog, OK assigns and saves.
                MarkEntry mark = db.Hub.CreateNew<MarkEntry>();
                mark.Date = DateTime.Now;
                mark.Pupil_id = pupil.Id;
                mark.Weight = -1;
                // The view model is built from the context, the mark, the pupil and the subject.
                // The subject reaches the mark only through AssignTo, yet the check below expects
                // stored.Subject to equal subject.Id.
                var vm = new MarkEditViewModel(db.Context, mark, pupil, subject);
                vm.Markname = "2-";
                vm.Mark_value = 2.3;
                vm.Weight = 2;
                vm.AssignTo(mark);
                db.Hub.MarkController.Save(mark);

                MarkEntry stored = db.Hub.MarkController.FetchById(mark.Id);
                Assert.Equal("2-", stored.Name);
                // The double 2.3 set on the view model is stored as a float, so it is compared
                // with 2.3f.
                Assert.Equal(2.3f, stored.Mark_value);
                Assert.Equal(2f, stored.Weight);
                Assert.Equal(subject.Id, stored.Subject);
                Assert.Equal(pupil.Id, stored.Pupil_id);
            }
        }

        [Fact]
        public void EditMarkById_SavesTheChangedValue_AndDeleteRemovesIt()
        {
            using (var db = new AppDatabase())
            {
                var (_, subject, pupil) = classWithSubject(db);
                // Saved directly, without the view model, to give EditMarkById something to fetch.
                var mark = new MarkEntry { Id = -1, Name = "3", Mark_value = 3, Weight = 1, Subject = subject.Id, Pupil_id = pupil.Id, Date = DateTime.Today };
                db.Hub.MarkController.Save(mark);

                // As EditMarkById -> ShowMarkDialog: fetch, edit in the view model, save.
                MarkEntry fetched = db.Hub.MarkController.FetchById(mark.Id);
                var vm = new MarkEditViewModel(db.Context, fetched, pupil, subject);
                vm.Markname = "1";
                vm.Mark_value = 1;
                vm.AssignTo(fetched);
                db.Hub.MarkController.Save(fetched);
                Assert.Equal(1f, db.Hub.MarkController.FetchById(mark.Id).Mark_value);

                // After Remove, FetchById returns null for the old id.
                db.Hub.MarkController.Remove(fetched);
                Assert.Null(db.Hub.MarkController.FetchById(mark.Id));
            }
        }

        /// <summary>
        /// Three grades at 1, 2 and 3. A value takes the nearest grade: 1.4 is 0.4 from A and 0.6
        /// from B, so A; 1.6 gives B. Values outside the range clamp: 0.8 gives A and 3.9 gives C.
        /// </summary>
        [Fact]
        public void MarkScheme_NamesTheNearestMark_AndClampsAtBothEnds()
        {
            using (var db = new AppDatabase())
            {
                // A scheme id other than the MarkschemaId 1 that the classes in these tests use.
                const int schema = 100;
                foreach (var (name, value) in new[] { ("A", 1f), ("B", 2f), ("C", 3f) })
                {
                    db.Hub.MarkschemaController.Save(new MarkSchemaGrade(schema, name, value, "") { Id = -1 });
                }
                // The controller is itself a MarkSchemaMapper, so no conversion is needed.
                MarkSchemaMapper mapper = db.Hub.MarkschemaController;
                Assert.Equal("B", mapper.GetMarkLetter(schema, 2.0));
                Assert.Equal("A", mapper.GetMarkLetter(schema, 1.4));
                Assert.Equal("B", mapper.GetMarkLetter(schema, 1.6));
                Assert.Equal("A", mapper.GetMarkLetter(schema, 0.8));
                Assert.Equal("C", mapper.GetMarkLetter(schema, 3.9));
            }
        }

        /// <summary>
        /// Within oral, the mark weights give (1·1 + 4·2) / 3 = 3. Across categories, oral counts 1
        /// and tests counts 3, so (3·1 + 2·3) / 4 = 2.25.
        /// </summary>
        [Fact]
        public void Overview_WeightedAverage_UsesMarkWeightsAndCategoryWeightsOfTheClassSubject()
        {
            using (var db = new AppDatabase())
            {
                var (c, subject, pupil) = classWithSubject(db);
                Category oral = mainCategory(db, "oral");
                Category tests = mainCategory(db, "tests");
                // The class and subject weigh tests three times as much as oral marks.
                db.Hub.SubjectCategoryController.Save(new SubjectCategory { Id = -1, Option2 = c.Id, Option1 = subject.Id, CategoryValue = tests.Id, Type = 3 });
                void mark(Category k, float value, float weight) => db.Hub.MarkController.Save(new MarkEntry
                    { Id = -1, Kind = k.Id, Subkind = 0, Mark_value = value, Weight = weight, Subject = subject.Id, Pupil_id = pupil.Id, Date = DateTime.Today });
                mark(oral, 1, 1);
                mark(oral, 4, 2);   // oral: (1*1 + 4*2) / 3 = 3
                mark(tests, 2, 1);  // tests: 2, weight 3

                var calc = new MarkCalculator(db.Context, pupil.Id, subject.Id);
                // The last argument compares to 6 decimal places.
                Assert.Equal((3.0 * 1 + 2.0 * 3) / 4, calc.Value, 6);
            }
        }

        /// <summary>
        /// Each "value;weight" line is weighted: (2·1 + 4·3) / (1 + 3) = 3.5. The line "x" adds
        /// nothing, and the result is formatted as "0.00" in the current culture. With no usable
        /// line the result is an empty string.
        /// </summary>
        [Fact]
        public void TermGradeCalculator_WeightsEachLine()
        {
            string result = TermGradeCalculatorForm.Calculate("2;1\r\n4;3\r\nx\r\n");
            Assert.Equal(3.5.ToString("0.00", CultureInfo.CurrentCulture), result);
            Assert.Equal(string.Empty, TermGradeCalculatorForm.Calculate("x"));
        }

        [Fact]
        public void CategoryWeightsDialog_KeepsAUsedSubjectsWeightWhenTicked_AndWritesTheEditedWeightWhenClosed()
        {
            using (var db = new AppDatabase())
            {
                var (c, subject, _) = classWithSubject(db);
                Category tests = mainCategory(db, "tests");
                db.Hub.SubjectCategoryController.Save(new SubjectCategory { Id = -1, Option2 = c.Id, Option1 = subject.Id, CategoryValue = tests.Id, Type = 3 });

                // EditCategoryGroupWeights.ShowEditor is modal: a timer ticks the already used row's
                // "used" check box (which writes IsActive = true back), types a new weight and closes it.
                float weightAfterTick = -1;
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    var form = System.Windows.Forms.Application.OpenForms.OfType<EditCategoryGroupWeights>().Single();
                    var list = all(form).OfType<System.Windows.Forms.ListBox>().Single();
                    // Selecting the category fills the grid with one SubjectGradeView row for this
                    // class and subject.
                    list.SelectedItem = list.Items.Cast<Category>().Single(k => k.Id == tests.Id);
                    var grid = all(form).OfType<System.Windows.Forms.DataGridView>().Single();
                    SubjectGradeView row = ((System.ComponentModel.BindingList<SubjectGradeView>)grid.DataSource).Single();
                    // Ticking an already used row must keep its stored weight of 3 rather than
                    // reset it; the value is read right after the tick.
                    row.IsActive = true;
                    weightAfterTick = row.Weight;
                    row.Weight = 5;
                    form.Close();
                };
                timer.Start();
                // ShowEditor does not return until the timer closes the form. Closing stores the
                // typed weight 5, read back as Type.
                EditCategoryGroupWeights.ShowEditor(db.Hub, null);

                Assert.Equal(3f, weightAfterTick);
                Assert.Equal(5f, db.Hub.SubjectCategoryController.FindOption(c.Id, subject.Id, tests.Id).Type);
            }
        }

        [Fact]
        public void GradesOverviewTotal_FollowsADeletedMark_AndLeavesOutANotAvailableMark()
        {
            using (var db = new AppDatabase())
            {
                var c = new SchoolClass { Id = -1, Name = "5a", MarkschemaId = 1, BackgroundColor = Color.White };
                db.Hub.ClassController.Save(c);
                var subject = new SubjectInfo { Id = -1, Subject = "Mathe", Schoolclass = c.Id };
                db.Hub.SubjectController.Save(subject);
                // PupilController.Save runs a hidden SQL string first: the row goes in as ClassPupilTests puts it.
                var row = new global::App.Pupils.PupilMapping { lastname = "Kurz", firstname = "Ben", birthday = "01.02.2012", _class = c.Id };
                db.Context.DatabaseResult.OpenedConnection.Insert(row);
                // GetPupil reads the inserted row back as a Pupil, and the link saved next places
                // that pupil in the class.
                Pupil ben = db.Hub.PupilController.GetPupil(row._id);
                db.Hub.PupilSchoolclassController.Save(new PupilClassLink { Id = -1, ClassId = c.Id, PupilId = ben.Id });
                Category oral = mainCategory(db, "oral");
                MarkEntry mark(string name, float value, float weight)
                {
                    // As AddMarkToday: a new mark of weight -1, the dialog's view model, n/v given weight 0.
                    MarkEntry m = db.Hub.CreateNew<MarkEntry>();
                    m.Date = DateTime.Now; m.Pupil_id = ben.Id; m.Weight = -1;
                    var vm = new MarkEditViewModel(db.Context, m, ben, subject) { Markname = name, Mark_value = value, Weight = weight };
                    // Selects the oral main category with no sub-category, so both marks land
                    // under oral.
                    vm.SelectedMarkCategoryViewModel = vm.MarkCategoryItemList.Single(k => k.Maincategory.Id == oral.Id && k.Subcategory == null);
                    vm.AssignTo(m);
                    db.Hub.MarkController.Save(m);
                    return m;
                }
                // Two marks, both with weight -1, give the plain average (2 + 3) / 2 = 2.5 as the
                // first total.
                mark("2", 2, -1);
                MarkEntry three = mark("3", 3, -1);
                // A new class is selected when saved, before its subject exists: the overview is set again as on a class change.
                db.Context.PupilGradesOverviewControlDataSource.SelectedClassId = c.Id;
                // The total as the overview control's grid shows it.
                var control = new global::App.PupilMarks.PupilGradesOverviewControl { EditValue = db.Context.PupilGradesOverviewControlDataSource };
                // Reads the control's private gridControl field by reflection; renaming that field
                // breaks this test.
                var grid = (DevExpress.XtraGrid.GridControl)typeof(global::App.PupilMarks.PupilGradesOverviewControl).GetField("gridControl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(control);
                var view = (DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView;
                // Scans every grid row for the single total-average row and reads its value.
                // Because it runs again on each call, it shows the overview's current state.
                double total() => Enumerable.Range(0, view.RowCount).Select(view.GetRow)
                    .OfType<Selriro.Source.UserInterface.TotalWeightedAverageMarkPanelViewModel>().Single().TotalWeightedAverageMark.Value;
                Assert.Equal(2.5, total(), 6);

                // The control is not rebuilt, so the total dropping to 2.0 shows the overview
                // follows the removal.
                db.Hub.MarkController.Remove(three);
                Assert.Equal(2.0, total(), 6);

                // Value 0 with weight 0: if it counted, the total would fall to (2 + 0) / 2 = 1.0,
                // so a total still at 2.0 shows it is left out.
                mark(MarkSchemaMapper.NotAvailableMarkName, 0, 0);
                Assert.Equal(2.0, total(), 6);
            }
        }

        [Fact]
        public void NewMarkCategories_FromTheWeightsEditorAndTheCategoryDialog_AreListedAndCountTheirMarks()
        {
            using (var db = new AppDatabase())
            {
                var (_, subject, pupil) = classWithSubject(db);
                Category oral = mainCategory(db, "oral");
                // A sub-category of oral, whose parent and CategoryId both point to oral.
                var quiz = new Category { Id = -1, Name = "quiz", Type = 1, Option1 = 1, Option3 = 1, CategoryParent = oral.Id, CategoryId = oral.Id, CategoryValue = 1 };
                db.Hub.CategoryController.Save(quiz);

                // The weights editor: the sub-category quiz is chosen, then "Neu" makes a main category.
                string shownName = null;
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    var form = System.Windows.Forms.Application.OpenForms.OfType<EditCategoryGroupWeights>().Single();
                    var list = all(form).OfType<System.Windows.Forms.ListBox>().Single();
                    // With the sub-category quiz selected, "Neu" still makes a main category. The
                    // first TextBox then shows its name, and the category can be found among the
                    // top categories with parent 0.
                    list.SelectedItem = list.Items.Cast<Category>().Single(k => k.Id == quiz.Id);
                    all(form).OfType<System.Windows.Forms.Button>().Single(b => b.Text == "Neu").PerformClick();
                    shownName = all(form).OfType<System.Windows.Forms.TextBox>().First().Text;
                    form.Close();
                };
                timer.Start();
                EditCategoryGroupWeights.ShowEditor(db.Hub, null);
                Assert.Equal("Neue Kategorie", shownName);
                Category made = db.Hub.CategoryController.GetTopCategories(0).Single(k => k.Name == "Neue Kategorie");
                Assert.Contains(new MarkCategoriesViewModel(db.Hub).MainCategories, k => k.Id == made.Id);

                // The category dialog ("Kategorien..."): a name typed into a new row, confirmed.
                var dialogModel = Selriro.UserInterface.ControllerDialogModel.CreateFor(db.Hub, (int)CategoryKind.Mark);
                dialogModel.Items.Add(new Selriro.UserInterface.ControllerDialogModel.CategoryItem { Name = "Referat" });
                dialogModel.SaveTo(db.Hub, (int)CategoryKind.Mark);

                // For each new category, one mark is assigned through the view model. The
                // context's cached mark tree must then list exactly that one mark under the
                // category, so the cache sees categories made after start-up.
                foreach (string name in new[] { "Neue Kategorie", "Referat" })
                {
                    MarkEntry mark = db.Hub.CreateNew<MarkEntry>();
                    mark.Date = DateTime.Now; mark.Pupil_id = pupil.Id; mark.Weight = -1;
                    var vm = new MarkEditViewModel(db.Context, mark, pupil, subject) { Markname = "2", Mark_value = 2 };
                    vm.SelectedMarkCategoryViewModel = vm.MarkCategoryItemList.Single(k => k.Subcategory == null && k.Maincategory.Name == name);
                    vm.AssignTo(mark);
                    db.Hub.MarkController.Save(mark);
                    Category category = vm.SelectedMarkCategoryViewModel.Maincategory;
                    Assert.Single(db.Context.CachedData.GetMarkTree(pupil.Id, subject.Id).GetCategoryList(category.Id));
                }
            }
        }

        /// <summary>
        /// Yields the whole control tree below parent lazily, each control followed by all of its
        /// descendants, so the search sees the form as it is at the moment of enumeration.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<System.Windows.Forms.Control> all(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                yield return child;
                foreach (var c in all(child)) yield return c;
            }
        }
    }
}
