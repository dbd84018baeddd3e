/*
 * Checks three period and schedule paths against a fresh AppDatabase. A time period applied as the
 * context's date filter narrows the class entries widget, and a period with Id 0 clears the
 * filter. The serial input controller's class filter keeps only one class's schedule items. The
 * time plans editor writes a renamed period back through the hub; it is driven by a WinForms timer
 * queued before the blocking modal call, so the tick runs inside the dialog's own message loop.
 * The local Flatten walks the control tree to reach the dialog's plain list box and text boxes.
 */
using System;
using System.Linq;
using Entities;
using Xunit;

namespace Tests.App
{
    public class ViewPeriodTests
    {
        [Fact]
        public void TimePeriodAsDateFilterNarrowsTheClassEntriesWidget()
        {
            using (var db = new AppDatabase())
            {
                // Two entries for class 4: one inside the period saved below and one after its end
                // date, so the filter must drop exactly one of them.
                foreach (var date in new[] { new DateTime(2026, 3, 10), new DateTime(2026, 9, 10) })
                {
                    db.Hub.EntryController.Save(new PupilEntry { Id = -1, E_cid = 4, Pupil_id = -1, Title = "e", Date = date, Description = "" });
                }
                var period = new TimeperiodEntity { Id = -1, Name = "1. Halbjahr", ShortName = "HJ1", Remark = "", StartDate = new DateTime(2026, 2, 1), EndDate = new DateTime(2026, 7, 31) };
                db.Hub.TimeperiodController.Save(period);
                // The widget's data source comes from the shared context, so selecting class 4
                // here shows both saved entries before any filter is set.
                var widget = db.Context.ClassEntriesWidgetControlDataSource;
                widget.SelectedClassId = 4;
                Assert.Equal(2, widget.Classentries.Count);

                // The period is read back from the controller rather than reused, so the filter
                // works on the stored row with its assigned Id.
                db.Context.SetDateFilter(db.Hub.TimeperiodController.GetAll().Single());
                Assert.Equal(new DateTime(2026, 3, 10), widget.Classentries.Single().Date);

                db.Context.SetDateFilter(new TimeperiodEntity { Id = 0 }); // the popup's "all" entry
                Assert.Equal(2, widget.Classentries.Count);
            }
        }

        [Fact]
        public void ScheduleItemsAreThoseOfTheSelectedClass()
        {
            using (var db = new AppDatabase())
            {
                // Class 4 gets two items and class 6 one, so the filtered counts of 2 and 1 show
                // that other classes' items are excluded.
                foreach (int classId in new[] { 4, 4, 6 })
                {
                    db.Hub.SerialInputController.Save(new SubjectInstance { Id = -1, ClassIdRef = classId, SubjectName = "Mathe", DayName = "Mo", Note = "", Date = DateTime.Today, ModifiedDate = DateTime.Today });
                }
                Assert.Equal(2, db.Hub.SerialInputController.FindByClassFiltered(4).Count());
                Assert.Single(db.Hub.SerialInputController.FindByClassFiltered(6));
            }
        }

        [Fact]
        public void TimePlansDialog_StoresAnEditedPeriod()
        {
            using (var db = new AppDatabase())
            {
                db.Hub.TimeperiodController.Save(new TimeperiodEntity { Id = -1, Name = "1. Halbjahr", ShortName = "HJ1", Remark = "", StartDate = new DateTime(2026, 2, 1), EndDate = new DateTime(2026, 7, 31) });
                // The time plans command: pick the period and type a new name, then close.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                // The handler polls until the editor exists, then stops the timer so the edit runs
                // once, selects the first period, overwrites the first text box and closes the
                // form.
                timer.Tick += (s, e) =>
                {
                    var form = System.Windows.Forms.Application.OpenForms.OfType<global::App.Grades.TimerOptions>().FirstOrDefault();
                    if (form == null) return;
                    timer.Stop();
                    Flatten(form).OfType<System.Windows.Forms.ListBox>().Single().SelectedIndex = 0;
                    Flatten(form).OfType<System.Windows.Forms.TextBox>().First().Text = "Erstes Halbjahr";
                    form.Close();
                };
                timer.Start();
                // ShowEditor blocks until the tick handler closes the form; the assertion then
                // shows that closing alone, with no OK click, stores the new name.
                global::App.Grades.TimerOptions.ShowEditor(db.Hub, null);
                Assert.Equal("Erstes Halbjahr", db.Hub.TimeperiodController.GetAll().Single().Name);
            }
        }

        /// <summary>
        /// Yields only descendants and not the parent itself, depth first: each child comes
        /// directly before its own subtree.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<System.Windows.Forms.Control> Flatten(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandChild in Flatten(child)) yield return grandChild;
            }
        }
    }
}
