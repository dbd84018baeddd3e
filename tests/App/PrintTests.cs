/*
 * Presses four print buttons through reflection and checks what their print previews show. Each
 * test builds an AppDatabase and saves the records a report needs through the Hub controllers. It
 * then sets the private fields the click handler reads and invokes that handler inside
 * PrintPreview.Capture, which returns the preview pages as bitmaps. PrintPreview.Shows checks
 * those pages for an expected text in a given font. The database is disposed when each using block
 * ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Entities;
using Xunit;
using Category = Entities.Category;

namespace Tests.App
{
    public class PrintTests
    {
        /// <summary>
        /// Instance, non-public lookup, used for every reflected field and method in these tests.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        [Fact]
        public void ClassEntriesPrintButtonPreviewsTheClassEntriesReport()
        {
            using (var db = new AppDatabase())
            {
                // Id -1 goes in before Save, and cls.Id is then used as the foreign key of the
                // subject and the entries, so each Save must run before the record that refers to
                // it is built.
                var cls = new SchoolClass { Id = -1, Name = "5a", Room = "R1", Year = "2026" };
                db.Hub.ClassController.Save(cls);
                var math = new SubjectInfo { Id = -1, Schoolclass = cls.Id, Subject = "Mathe" };
                db.Hub.SubjectController.Save(math);
                // The category's Id becomes the Type of the first entry, so that entry has a kind
                // and the next one, with Type 0, has none.
                var kind = new Category { Id = -1, Name = "Klassenarbeit", ShortText = "KA", Type = 3, OnFirstIndex = 1 };
                db.Hub.CategoryController.Save(kind);
                db.Hub.EntryController.Save(new PupilEntry { Id = -1, E_cid = cls.Id, Pupil_id = -1, Subject_id = math.Id, Title = "Bruchrechnung", Date = DateTime.Today, Description = "", Type = kind.Id });
                // An entry with no kind goes under its subject too.
                db.Hub.EntryController.Save(new PupilEntry { Id = -1, E_cid = cls.Id, Pupil_id = -1, Subject_id = math.Id, Title = "Wandertag", Date = DateTime.Today, Description = "", Type = 0 });
                var model = db.Context.ClassEntriesWidgetControlDataSource;
                // Selecting the class tells the data source which class's entries the report
                // lists.
                model.SelectedClassId = cls.Id;

                // The widget's print button as its designer wires it; the widget itself is not built (as in ReportTests).
                var widget = (SeatingPlans.ClassEntriesWidget)FormatterServices.GetUninitializedObject(typeof(SeatingPlans.ClassEntriesWidget));
                // No constructor ran on the uninitialized widget, so the print handler's model
                // field is set directly; without it the handler would find no data source.
                typeof(SeatingPlans.ClassEntriesWidget).GetField("editValue", Private).SetValue(widget, model);
                // The handler gets null sender and null event args, so this test only passes while
                // it reads neither.
                List<Bitmap> pages = PrintPreview.Capture(() => typeof(SeatingPlans.ClassEntriesWidget).GetMethod("barButtonItemPrint_ItemClick", Private).Invoke(widget, new object[] { null, null }));

                // The subject heading and both titles must appear, so the entry with Type 0 is
                // printed under Mathe as well.
                Assert.True(PrintPreview.Shows(pages, "Name: Mathe", Control.DefaultFont));
                Assert.True(PrintPreview.Shows(pages, "Title: Bruchrechnung", Control.DefaultFont));
                Assert.True(PrintPreview.Shows(pages, "Title: Wandertag", Control.DefaultFont));
            }
        }

        [Fact]
        public void SinglePupilReportButtonPreviewsThePupilsReport()
        {
            using (var db = new AppDatabase())
            {
                var cls = new SchoolClass { Id = -1, Name = "5a", Room = "R1", Year = "2026" };
                db.Hub.ClassController.Save(cls);
                var math = new SubjectInfo { Id = -1, Schoolclass = cls.Id, Subject = "Mathe" };
                db.Hub.SubjectController.Save(math);
                db.Hub.EntryController.Save(new PupilEntry { Id = -1, E_cid = cls.Id, Pupil_id = 5, Subject_id = math.Id, Title = "Referat", Date = DateTime.Today, Description = "", Type = 0 });
                db.Context.SelectedClass = cls;
                // Pupil Id 5 matches the entry's Pupil_id of 5, which ties the "Referat" entry to
                // the selected pupil.
                db.Context.SelectedPupil = new Pupil { Id = 5, LastName = "Muster", FirstName = "Max", ClassId = cls.Id };

                // MainForm cannot open (its bindings name blank strings): its pupil report button on the form's fields, as in ReportTests.
                var form = (ClassBook.Forms.MainForm)FormatterServices.GetUninitializedObject(typeof(ClassBook.Forms.MainForm));
                typeof(ClassBook.Forms.MainForm).GetField("editValue", Private).SetValue(form, db.Context);
                // The same item object is stored in the form's field and passed in
                // ItemClickEventArgs, so the clicked item and the form's single-pupil button are
                // one instance.
                var single = new DevExpress.XtraBars.BarButtonItem();
                typeof(ClassBook.Forms.MainForm).GetField("barButtonItemSinglePupilReport", Private).SetValue(form, single);
                List<Bitmap> pages = PrintPreview.Capture(() => typeof(ClassBook.Forms.MainForm).GetMethod("barButtonItemPupilreport_ItemClick", Private).Invoke(form, new object[] { null, new DevExpress.XtraBars.ItemClickEventArgs(single) }));

                Assert.True(PrintPreview.Shows(pages, "Muster", Control.DefaultFont));
                Assert.True(PrintPreview.Shows(pages, "Title: Referat", Control.DefaultFont));
            }
        }

        [Fact]
        public void RemindersPrintButtonPreviewsTheGridWithTheReminders()
        {
            using (var db = new AppDatabase())
            {
                var cls = new SchoolClass { Id = -1, Name = "5a" };
                db.Hub.ClassController.Save(cls);
                // The target date is three days ahead of today.
                var reminder = new PupilReminder { Id = -1, Type = 0, Class_id = cls.Id, Pupil_id = -1, Date = DateTime.Now, Targetdate = DateTime.Today.AddDays(3) };
                var vm = new global::App.Classroom.ReminderViewModel(db.Hub);
                // The title goes through the view model: LoadReminder reads the reminder, Title is
                // set, and ApplyChanges writes it back before the reminder is saved.
                vm.LoadReminder(reminder);
                vm.Title = "Heft";
                vm.ApplyChanges(reminder);
                db.Hub.ReminderController.Save(reminder);
                db.Context.SelectedClass = cls;

                // Unlike the widgets above, this one is really constructed, and its own Font is
                // the font the preview is checked against.
                using (var widget = new SeatingPlans.RemindersWidget { Size = new Size(500, 300), EditValue = db.Context.RemindersWidgetControlDataSource })
                {
                    List<Bitmap> pages = PrintPreview.Capture(() => typeof(SeatingPlans.RemindersWidget).GetMethod("barButtonItemPrint_ItemClick", Private).Invoke(widget, new object[] { null, null }));
                    Assert.True(PrintPreview.Shows(pages, "Heft", widget.Font));
                }
            }
        }

        [Fact]
        public void PlanPrintButtonPreviewsThePlanWithItsPupils()
        {
            using (var db = new AppDatabase())
            {
                var cls = new SchoolClass { Id = -1, Name = "6b" };
                db.Hub.ClassController.Save(cls);
                db.Context.SelectedClass = cls;
                var plan = new ClassPlacement { Id = -1, ClassId = cls.Id, Name = "Raum 12", Remark = "", Zoomfactor = 1f, CreationDate = DateTime.Now, LastChangedDate = DateTime.Now };
                var control = new SeatingPlans.SeatingPlanControl { Size = new Size(1100, 760) };
                var model = db.Context.GetSeatingPlanDataSource();
                typeof(SeatingPlans.SeatingPlanControl).GetField("editValue", Private).SetValue(control, model);
                // The handler prints this plan, which is never saved, together with the seat
                // plates set next.
                typeof(SeatingPlans.SeatingPlanControl).GetField("m_SelectedSeatingplan", Private).SetValue(control, plan);
                // A single seat plate at station (20, 20) of size 5, holding the pupil Max Muster.
                var plate = new SeatingPlans.Seatplate(new StationRecord { StationSize = 5, StationXPrimary = 20, StationYPrimary = 20 }) { Pupil = new Pupil { Id = 5, FirstName = "Max", LastName = "Muster" } };
                typeof(SeatingPlans.SeatingPlanControl).GetField("m_Seatplates", Private).SetValue(control, new List<SeatingPlans.Seatplate> { plate });
                // updateDiagram(null) builds the diagram from the seat plates set above.
                typeof(SeatingPlans.SeatingPlanControl).GetMethod("updateDiagram", Private).Invoke(control, new object[] { null });
                // The plan is printed scaled to the page's printable area; a diagram of just that size is printed 1:1.
                var diagram = (Control)typeof(SeatingPlans.SeatingPlanControl).GetField("diagram", Private).GetValue(control);
                Size printable = PrintPreview.PrintableSize(landscape: true);
                // The control grows or shrinks by the gap between diagram and printable area. For
                // example, a 1080x740 diagram and a 1040x720 area shrink the control by 40x20, and
                // the assert then checks that the diagram followed.
                control.Size += new Size(printable.Width - diagram.Width, printable.Height - diagram.Height);
                Assert.Equal(printable, diagram.Size);

                List<Bitmap> pages = PrintPreview.Capture(() => typeof(SeatingPlans.SeatingPlanControl).GetMethod("barButtonItemDiagramPrint_ItemClick", Private).Invoke(control, new object[] { null, null }));

                // The expected text comes from the preference controller's formatting, so the
                // check follows whatever name order the preferences set.
                string name = db.Hub.PreferenceController.FormatPupilName("Max", "Muster");
                // The plate's shape font is the font the name is searched for on the pages.
                Assert.True(PrintPreview.Shows(pages, name, plate.Shape.Appearance.Font));
            }
        }
    }
}
