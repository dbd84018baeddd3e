/*
 * Checks that the report data builders turn stored class, subject, category, entry and mark rows
 * into nested report models. Each test saves rows through the controllers of a fresh AppDatabase
 * and points a view model or the context at the saved class. It then calls a private
 * createReportData on an instance made without running its constructor, with only its editValue
 * field set, and walks the returned tree. The save helpers pass Id -1, and the tests then use the
 * same object's Id for child rows.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Entities;
using Category = Entities.Category;
using Xunit;

namespace Tests.App
{
    public class ReportTests
    {
        /// <summary>
        /// GetMethod looks on the object's runtime type. A missing name gives null and so a
        /// NullReferenceException at Invoke, and an overloaded name throws AmbiguousMatchException.
        /// Anything the invoked method throws arrives wrapped in TargetInvocationException.
        /// </summary>
        private static object call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// This is the only way the uninitialized widget and form get a value: every other field
        /// stays at its default, so createReportData may read nothing but editValue.
        /// </summary>
        private static void setField(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        /// <summary>
        /// Every call saves another class named 5a, so the helper is meant for one class per
        /// database.
        /// </summary>
        private static SchoolClass saveClass(AppDatabase db)
        {
            var cls = new SchoolClass { Id = -1, Name = "5a", Room = "R1", Year = "2026" };
            db.Hub.ClassController.Save(cls);
            return cls;
        }

        private static SubjectInfo saveSubject(AppDatabase db, int classId, string name)
        {
            var subject = new SubjectInfo { Id = -1, Schoolclass = classId, Subject = name };
            db.Hub.SubjectController.Save(subject);
            return subject;
        }

        /// <summary>
        /// type defaults to 0. The first test passes a category's Id here, which ties the entry to
        /// that kind in the report.
        /// </summary>
        private static PupilEntry saveEntry(AppDatabase db, int classId, int pupilId, int subjectId, string title, DateTime date, int type = 0)
        {
            var entry = new PupilEntry { Id = -1, E_cid = classId, Pupil_id = pupilId, Subject_id = subjectId, Title = title, Date = date, Description = "", Type = type };
            db.Hub.EntryController.Save(entry);
            return entry;
        }

        [Fact]
        public void ClassEntriesReportTreeIsClassSubjectEntries()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass cls = saveClass(db);
                SubjectInfo math = saveSubject(db, cls.Id, "Mathe");
                // A class-entry kind as the entry kinds editor's "Neu" makes it: name and type only.
                var kind = new Category { Id = -1, Name = "Klassenarbeit", Type = 3 };
                db.Hub.CategoryController.Save(kind);
                saveEntry(db, cls.Id, -1, math.Id, "Test", DateTime.Today, kind.Id);
                var model = db.Context.ClassEntriesWidgetControlDataSource;
                // SelectedClassId picks the class whose entries createReportData gathers.
                model.SelectedClassId = cls.Id;

                // ClassEntriesWidget.createReportData as its print button calls it; the widget itself is not built here.
                var widget = (SeatingPlans.ClassEntriesWidget)FormatterServices.GetUninitializedObject(typeof(SeatingPlans.ClassEntriesWidget));
                setField(widget, "editValue", model);
                var report = (Selriro.Reporting.ClassEntryMainReportDatasource)call(widget, "createReportData");

                // Each Single below throws on zero or more than one element, so the builder must
                // make exactly one subject, one category and one entry from the rows saved above.
                Assert.Equal("5a", report.Course.Name);
                Selriro.Reporting.ClassEntrySubject subject = report.Course.Subjects.Single();
                Assert.Equal("Mathe", subject.Name);
                Assert.Equal("Klassenarbeit", subject.ClassEntryCategories.Single().Name);
                Assert.Equal("Test", subject.ClassEntryCategories.Single().ClassEntries.Single().Title);
            }
        }

        [Fact]
        public void PupilReportDataHasThePupilsSubjectsAndEntries()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass cls = saveClass(db);
                SubjectInfo math = saveSubject(db, cls.Id, "Mathe");
                // Pupil 5 is not saved as a pupil here. The id 5 on this entry and on the mark
                // below ties them to the in-memory Pupil with Id 5 handed to createReportData.
                saveEntry(db, cls.Id, 5, math.Id, "Hausaufgabe", DateTime.Today);
                var oral = new Category { Id = -1, Name = "Muendlich", ShortText = "M", Type = 1, Option1 = 1, CategoryValue = 1 };
                db.Hub.CategoryController.Save(oral);
                db.Hub.MarkController.Save(new MarkEntry { Id = -1, Name = "2", Mark_value = 2, Pupil_id = 5, Subject = math.Id, Kind = oral.Id, Weight = 1, Date = DateTime.Today, Description = "", Note = "" });
                // The selected class is set on the context before the call.
                db.Context.SelectedClass = cls;

                // MainForm.DockButtonsAndPupilReport createReportData as the pupil report button calls it (MainForm itself cannot open: its bindings name blank strings).
                var form = (ClassBook.Forms.MainForm)FormatterServices.GetUninitializedObject(typeof(ClassBook.Forms.MainForm));
                setField(form, "editValue", db.Context);
                var pupils = new global::App.PupilMarks.PupilCollection(new[] { new Pupil { Id = 5, LastName = "Muster", FirstName = "Max", ClassId = cls.Id } }.ToList(), db.Hub.PictureController, db.Hub.PreferenceController);
                var report = (System.Collections.Generic.IEnumerable<Selriro.Reporting.PupilreportViewModel>)call(form, "createReportData", pupils);

                // The subject is chosen by id, so further subjects in the report would not break
                // the test. The mark value 2 is compared as a float.
                Selriro.Reporting.ReportSubject mathReport = report.Single().Subjects.Single(s => s.Id == math.Id);
                Assert.Equal(2f, (float)mathReport.MarkCategories.Single(c => c.Name == "Muendlich").Marks.Single().MarkValue);
                Assert.Equal("Hausaufgabe", mathReport.PupilEntryCategories.Single().PupilEntries.Single().Title);
            }
        }
    }
}
