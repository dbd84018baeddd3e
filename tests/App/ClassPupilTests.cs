/*
 * xUnit facts that each open a fresh AppDatabase in a using block, create classes, subjects,
 * teachers, pupil rows and class links through ClassViewModel, the controller hub or the open
 * connection, and then read them back through the same controllers to check what was stored.
 * Classes are created with the placeholder id -1, and later steps use the id found on the same
 * object as the stored key. The final fact needs no database: it plays a PersonQuiz round with
 * five people and checks the queue order, the number of choices and the score.
 */
using System.Drawing;
using System.Linq;
using App.Classroom;
using App.PupilMarks;
using App.Records;
using Entities;
using Xunit;

namespace Tests.App
{
    /// <summary>
    /// Classes and pupils, driven below the dialogs: ClassDialogs.ShowNew/ShowEdit hand
    /// the class to ClassViewModel.Load/Save, the other jobs go through the repositories the
    /// handlers call. Pupil saving runs blank hidden SQL (PupilMapper), so pupil rows are put in
    /// directly and the pupil jobs are tested on their class links and preferences.
    /// </summary>
    public class ClassPupilTests
    {
        /// <summary>
        /// Id -1 marks a class not yet stored. Callers use c.Id as the stored key afterwards, so
        /// these tests rely on RecordSchoolClass putting the new id on this object.
        /// </summary>
        private static SchoolClass newClass(ControllerHub hub, string name)
        {
            var c = new SchoolClass { Id = -1, Name = name, MarkschemaId = 1, BackgroundColor = Color.White };
            hub.ClassController.RecordSchoolClass(c);
            return c;
        }

        [Fact]
        public void ClassAdd_SavesTheClassAndTheTeacherTypedIn()
        {
            using (var db = new AppDatabase())
            {
                // As ClassDialogs.ShowNew: Load a new class, the dialog edits the view model, OK saves.
                var schoolClass = new SchoolClass { Id = -1, MarkschemaId = 1, TotalCount = Color.Black.ToArgb(), BackgroundColor = Color.White };
                // Load fills the view model from the class and provides the ClassTeacher and
                // Teacher objects edited below. Save then writes them back through the same
                // SchoolClass instance, whose ids the assertions read.
                var vm = new ClassViewModel(db.Hub);
                vm.Load(schoolClass);
                vm.Name = "7b";
                vm.ClassTeacher.Lastname = "Meier";
                vm.Teacher.Lastname = "Schulz";
                // A subject picked in SubjectSelectionForm (ClassDialogs adds it to Subjects).
                var marks = new Entities.Category { Id = -1, Name = "Klassenarbeiten", Type = 1, Option1 = 1 };
                // The category is stored first so that marks.Id holds a real id. The final
                // assertion expects a subject-category option linking the new subject to this
                // category.
                db.Hub.CategoryController.Save(marks);
                vm.Subjects.Add(new SubjectInfo { Id = -1, Subject = "Kunst" });
                vm.Save(schoolClass);

                // A positive id shows that Save replaced the -1 placeholder on the object it was
                // given.
                Assert.True(schoolClass.Id > 0);
                Assert.Equal("7b", db.Hub.ClassController.GetById(schoolClass.Id).Name);
                // ClassTeacherId and _Class_tid are read from the object passed to Save, so Save
                // has to set them there for these lookups to find the two teacher records.
                Contact teacher = db.Hub.PersonController.GetSchoolClassPersonById(schoolClass.ClassTeacherId);
                Assert.Equal("Meier", teacher.Lastname);
                Assert.Equal("Schulz", db.Hub.PersonController.GetSchoolClassPersonById(schoolClass._Class_tid).Lastname);
                SubjectInfo art = db.Hub.SubjectController.GetSubjectsByClass(schoolClass.Id).Single();
                Assert.Equal("Kunst", art.Subject);
                Assert.NotNull(db.Hub.SubjectCategoryController.FindOption(schoolClass.Id, art.Id, marks.Id));
            }
        }

        [Fact]
        public void ClassEdit_KeepsTheRenamedSubject()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass c = newClass(db.Hub, "5a");
                // Schoolclass = c.Id ties the subject to the class, so Load offers it as the only
                // subject. Single() below throws if none or several come back.
                db.Hub.SubjectController.RecordSubject(new SubjectInfo { Id = -1, Subject = "Mathe", Schoolclass = c.Id });

                var vm = new ClassViewModel(db.Hub);
                vm.Load(c);
                vm.Name = "5b";
                // The subject is renamed in place. The later Single() also shows the edit did not
                // store a second subject row.
                vm.Subjects.Single().Subject = "Mathematik";
                vm.Save(c);

                Assert.Equal("5b", db.Hub.ClassController.GetById(c.Id).Name);
                Assert.Equal("Mathematik", db.Hub.SubjectController.GetSubjectsByClass(c.Id).Single().Subject);
            }
        }

        [Fact]
        public void ClassEdit_SavesTheEditedTeachers()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass c = newClass(db.Hub, "5a");
                var vm = new ClassViewModel(db.Hub);
                vm.Load(c);
                vm.ClassTeacher.Lastname = "Meier";
                vm.Teacher.Lastname = "Schulz";
                vm.Save(c);

                // In the second round, Load reads back the teachers created by the first Save, and
                // only the email fields change. The ids on c are looked up after this save and
                // have to carry the new emails.
                vm.Load(c);
                vm.ClassTeacher.Email = "meier@schule.de";
                vm.Teacher.Email = "schulz@schule.de";
                vm.Save(c);

                Assert.Equal("meier@schule.de", db.Hub.PersonController.GetSchoolClassPersonById(c.ClassTeacherId).Email);
                Assert.Equal("schulz@schule.de", db.Hub.PersonController.GetSchoolClassPersonById(c._Class_tid).Email);
            }
        }

        [Fact]
        public void ClassDelete_RemovesTheClassItsSubjectsAndSubjectCategories_AndTheWeightsModelStillOpens()
        {
            using (var db = new AppDatabase())
            {
                db.Hub.CategoryController.Save(new Entities.Category { Id = -1, Name = "Klassenarbeiten", Type = 1, Option1 = 1 });
                SchoolClass c = newClass(db.Hub, "5a");
                db.Hub.SubjectController.RecordSubject(new SubjectInfo { Id = -1, Subject = "Musik", Schoolclass = c.Id });
                SchoolClass other = newClass(db.Hub, "6a");
                // Each class gets one subject-category row keyed by option2. The row for the other
                // class shows that the cleanup leaves it in place.
                db.Hub.SubjectCategoryController.RecordNewSubjectCategory(new SubjectCategory { Id = -1, Option2 = c.Id, Option1 = -1 });
                db.Hub.SubjectCategoryController.RecordNewSubjectCategory(new SubjectCategory { Id = -1, Option2 = other.Id, Option1 = -1 });

                // As MainForm's delete-class handler after its prompts.
                db.Hub.ClassController.Remove(c);
                // ToList takes a snapshot of the matching rows first, so removing them does not
                // change the sequence being walked.
                foreach (SubjectCategory sc in db.Hub.SubjectCategoryController.FindAll(s => s.option2 == c.Id).ToList())
                {
                    db.Hub.SubjectCategoryController.Remove(sc);
                }

                Assert.Null(db.Hub.ClassController.GetById(c.Id));
                Assert.NotNull(db.Hub.ClassController.GetById(other.Id));
                Assert.Empty(db.Hub.SubjectCategoryController.FindAll(s => s.option2 == c.Id));
                Assert.Single(db.Hub.SubjectCategoryController.FindAll(s => s.option2 == other.Id));
                // The test never removes the subject itself, so this shows that
                // ClassController.Remove takes the class's subjects with it.
                Assert.Empty(db.Hub.SubjectController.GetSubjectsByClass(c.Id));
                // Building the model is the check: the test fails if the constructor throws once
                // the class and its subject categories are gone.
                new global::App.Grades.MarkCategoriesViewModel(db.Hub);   // the category weights dialog's model
            }
        }

        [Fact]
        public void ClassSelect_IsStoredAsPreference_AndSortOrderOnTheClass()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass c = newClass(db.Hub, "5a");
                // Assigning these context properties is the whole action. The class is selected
                // first, and the assertion then reads the sort order from that class's Sorting.
                db.Context.SelectedClass = c;
                db.Context.SelectedClassSortOrder = PupilSortOrder.ValueMinus12;

                Assert.Equal(c.Id, db.Hub.PreferenceController.LoadSelectedClassId());
                Assert.Equal((int)PupilSortOrder.ValueMinus12, db.Hub.ClassController.GetById(c.Id).Sorting);
            }
        }

        [Fact]
        public void ClassReorder_SortIndexIsSaved()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass c = newClass(db.Hub, "5a");
                // The sort index is set on the object only, UpdateSorting stores it, and GetById
                // reloads it from the database.
                c.SortIndex = 300;
                db.Hub.ClassController.UpdateSorting(c);
                Assert.Equal(300, db.Hub.ClassController.GetById(c.Id).SortIndex);
            }
        }

        [Fact]
        public void PupilAddExistingAndRemoveFromClass_GoThroughTheClassLink()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass a = newClass(db.Hub, "5a");
                SchoolClass b = newClass(db.Hub, "6a");
                // Pupils 41 and 42 exist only in memory and no pupil rows are inserted, so the
                // links below are checked by their ids alone.
                var pupils = new[] { new Pupil { Id = 41, LastName = "A" }, new Pupil { Id = 42, LastName = "B" } };
                // As MainForm's add-existing handler: PupilSelectionForm ticks pupils in the picker model's collection.
                var model = new PupilPickerModel { Pupils = new PupilCollection(pupils.ToList(), db.Hub.PictureController, db.Hub.PreferenceController) };
                // Only pupil 42 is ticked, so GetSelection yields one pupil and each of the two
                // classes gets one link.
                model.Pupils.SetValue(pupils[1], true);
                foreach (int classId in new[] { a.Id, b.Id })
                {
                    foreach (Pupil picked in model.Pupils.GetSelection())
                    {
                        db.Hub.PupilSchoolclassController.Save(new PupilClassLink { Id = -1, ClassId = classId, PupilId = picked.Id });
                    }
                }
                // Class a should hold exactly one link for pupil 42.
                Assert.Single(db.Hub.PupilSchoolclassController.FindAll(l => l.pu_cl_c == a.Id && l.pu_cl_p == 42));

                // Remove from class a: only that link goes.
                db.Hub.PupilSchoolclassController.DeleteLink(42, a.Id);

                // After DeleteLink(42, a.Id), class a has no links left. Pupil 42 keeps exactly
                // one link, the one to class b.
                Assert.Empty(db.Hub.PupilSchoolclassController.FindAll(l => l.pu_cl_c == a.Id));
                Assert.Single(db.Hub.PupilSchoolclassController.FindAll(l => l.pu_cl_p == 42));
            }
        }

        [Fact]
        public void ClassPupils_AreItsHomeClassPupilsAndItsLinkedPupils_EachOnce()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass a = newClass(db.Hub, "5a");
                SchoolClass b = newClass(db.Hub, "6a");
                // Pupil rows are inserted straight through the connection. Insert fills each row's
                // _id, which the links below use.
                var connection = db.Context.DatabaseResult.OpenedConnection;
                var home = new global::App.Pupils.PupilMapping { lastname = "Home", _class = a.Id };
                var added = new global::App.Pupils.PupilMapping { lastname = "Added", _class = b.Id };
                var created = new global::App.Pupils.PupilMapping { lastname = "Created", _class = a.Id };
                connection.Insert(home);
                connection.Insert(added);
                connection.Insert(created);
                // "Add existing" links a pupil of 6a; PupilEditor's new pupil gets 5a as home class and a link.
                db.Hub.PupilSchoolclassController.Save(new PupilClassLink { Id = -1, ClassId = a.Id, PupilId = added._id });
                db.Hub.PupilSchoolclassController.Save(new PupilClassLink { Id = -1, ClassId = a.Id, PupilId = created._id });

                // As the class is selected after a reload (the main window's pupil list).
                db.Context.SelectedClass = a;
                // The names are sorted because order is not part of the check. Three names show
                // that "Home" counts without a link and that "Created" appears once, not twice.
                Assert.Equal(new[] { "Added", "Created", "Home" }, db.Context.Pupils.Select(p => p.LastName).OrderBy(n => n));
                // Class b still lists "Added" through its home class, and nothing else, even
                // though "Added" is also linked to 5a.
                Assert.Equal(new[] { "Added" }, db.Hub.PupilController.GetPupilsOfClass(b.Id).Select(p => p.LastName));
            }
        }

        [Fact]
        public void PupilDelete_RemovesThePupil()
        {
            using (var db = new AppDatabase())
            {
                // PupilMapper's save brackets the insert with blank hidden SQL (StringTable.ait/aiU),
                // so the stored pupil row is put in directly.
                db.Context.SelectedClass = newClass(db.Hub, "5a");
                // The row is inserted directly, and GetPupil reads it back, so the FirstName check
                // shows the firstname column maps onto the Pupil.
                var row = new global::App.Pupils.PupilMapping { lastname = "Berg", firstname = "Ann", birthday = "01.02.2012" };
                db.Context.DatabaseResult.OpenedConnection.Insert(row);
                Pupil pupil = db.Hub.PupilController.GetPupil(row._id);
                Assert.Equal("Ann", pupil.FirstName);

                db.Hub.PupilController.Delete(pupil);
                // After Delete, GetPupil gives null for the removed id.
                Assert.Null(db.Hub.PupilController.GetPupil(row._id));
            }
        }

        [Fact]
        public void PupilNameType_IsStoredAsPreference()
        {
            using (var db = new AppDatabase())
            {
                // The setter on the context stores the name type, which is then read back from the
                // preferences.
                db.Context.SelectedPupilNameType = PupilNameType.Value1;
                Assert.Equal(PupilNameType.Value1, db.Hub.PreferenceController.LoadPupilNameType());
            }
        }

        [Fact]
        public void NameLearningGame_AsksEachPupilUntilRight_WithFourChoicesHoldingTheAnswer()
        {
            // Five people with ids 1 to 5, each with distinct first and last names.
            var persons = Enumerable.Range(1, 5).Select(i => new global::App.Grades.Person(i, "F" + i, "L" + i, null, "g")).ToList();
            var quiz = new global::App.Grades.PersonQuiz(persons);
            quiz.StartGame(global::App.Grades.NameLearningLevel.Value0);
            var first = quiz.CurrentPerson;
            quiz.AdvanceTurn(false);   // a wrong answer puts the pupil back in the queue
            // The current person is not counted in NumberOfRemaining. With five people and one
            // wrong answer, the other four plus the requeued first wait, and one of them is
            // current, so NumberOfRemaining is 4.
            Assert.Equal(5, quiz.NumberOfRemaining + 1);

            var asked = new System.Collections.Generic.List<int>();
            while (quiz.CurrentPerson != null)
            {
                // Each turn offers four of the five people, and the person asked is always among
                // them.
                Assert.Equal(4, quiz.ChoosablePersons.Count);
                Assert.Contains(quiz.CurrentPerson, quiz.ChoosablePersons);
                asked.Add(quiz.CurrentPerson.Id);
                quiz.AdvanceTurn(true);
            }
            // All five are asked once with a right answer. The requeued first person comes last,
            // and the score is 1 wrong and 5 correct over 6 turns.
            Assert.Equal(5, asked.Distinct().Count());
            Assert.Equal(first.Id, asked.Last());
            Assert.Equal(1, quiz.NumberOfWrong);
            Assert.Equal(5, quiz.NumberOfCorrect);
            // The loop stops when CurrentPerson becomes null, and by then the game no longer
            // reports running.
            Assert.False(quiz.IsRunning);
        }
    }
}
