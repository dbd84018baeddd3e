/*
 * Builds widgets and forms from the program over a fresh AppDatabase and checks what their grids
 * and list views show: the schedule list, the main form's class grid, the class entries and
 * checklists widgets, the grade overview tiles and the class list's computed reminder columns.
 * Private grids and designer columns are reached by reflection through Field, ViewOf and Cell, so
 * each check reads text as the grid itself formats it. Most tests give a control its EditValue and
 * then change the context's selected class or read rows, relying on the widgets following the
 * shared context. One test calls MainForm's static panel switch directly on a bare DockPanel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Entities;
using SeatingPlans;
using Xunit;

namespace Tests.App
{
    public class ViewTests
    {
        /// <summary>Closes the next modal dialog; the returned list holds it once it was shown.</summary>
        [Fact]
        public void ScheduleWidgetListsTheSelectedClassesLessons()
        {
            using (var db = new AppDatabase())
            {
                var cls = new SchoolClass { Id = -1, Name = "6b" };
                db.Hub.ClassController.Save(cls);
                var other = new SchoolClass { Id = -1, Name = "7a" };
                db.Hub.ClassController.Save(other);
                // One lesson per class, so the widget must filter by the selected class rather
                // than list every stored item.
                foreach (var (classId, name) in new[] { (cls.Id, "Bruchrechnen"), (other.Id, "Gedichte") })
                {
                    var item = db.Hub.CreateNew<SubjectInstance>();
                    item.ClassIdRef = classId; item.SubjectName = name; item.DayName = "Mo"; item.Date = DateTime.Today;
                    db.Hub.SerialInputController.SendData(item);
                }

                // EditValue is set before SelectedClass, so the single row asserted below comes
                // from the widget following the context's class change.
                var widget = new SchedulerForm { EditValue = db.Context };
                db.Context.SelectedClass = cls;
                // The widget's first child control is cast to its list view; the lesson name is
                // read from sub-item 2 of the only row.
                var list = (ListView)widget.Controls[0];
                Assert.Equal("Bruchrechnen", list.Items.Cast<ListViewItem>().Single().SubItems[2].Text);
            }
        }


        [Fact]
        public void PanelSwitchShowsAndHidesTheDockPanel()
        {
            using (var form = new Form())
            {
                var panel = new DockPanel();
                form.Controls.Add(panel);
                form.Show();
                // The method is private and static, so it is found with Static and NonPublic and
                // invoked with a null target; its arguments are the wanted visibility and the
                // panel.
                var switchPanel = typeof(ClassBook.Forms.MainForm).GetMethod("switchPanelVisible", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
                switchPanel.Invoke(null, new object[] { false, panel });
                Assert.Equal(DockVisibility.Hidden, panel.Visibility);
                switchPanel.Invoke(null, new object[] { true, panel });
                Assert.Equal(DockVisibility.Visible, panel.Visibility);
            }
        }

        /// <summary>
        /// Reads a private instance field by name from the owner's runtime type; if the name does
        /// not match, GetField returns null and the GetValue call throws.
        /// </summary>
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// Casts the grid's MainView to ColumnView so row counts and cell text are read the same
        /// way for grid and tile views.
        /// </summary>
        private static ColumnView ViewOf(object owner, string grid) => (ColumnView)Field<GridControl>(owner, grid).MainView;

        /// <summary>What the owner's designer column shows for the row.</summary>
        private static string Cell(object owner, ColumnView view, int row, string column) =>
            view.GetRowCellDisplayText(row, Field<DevExpress.XtraGrid.Columns.GridColumn>(owner, column));

        [Fact]
        public void MainFormListsTheDocumentsClasses()
        {
            using (var db = new AppDatabase())
            {
                db.Hub.ClassController.Save(new SchoolClass { Id = -1, Name = "6b" });
                // A binding source set beforehand makes EditValue skip initializeDataBindings, whose names are blank hidden strings.
                var form = new ClassBook.Forms.MainForm();
                form.GetType().GetField("bindingSource", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, new BindingSource());
                form.EditValue = db.Context;
                // One saved class gives one row, so the class grid is bound to the context's class
                // list.
                Assert.Equal(1, ViewOf(form, "gridControlClasses").RowCount);
            }
        }

        [Fact]
        public void ClassEntriesWidgetShowsTheSelectedClassesEntries()
        {
            using (var db = new AppDatabase())
            {
                var cls = new SchoolClass { Id = -1, Name = "6b" };
                db.Hub.ClassController.Save(cls);
                var kind = new Category { Id = -1, Name = "Elternabend", Type = 3 };
                db.Hub.CategoryController.Save(kind);
                PupilEntry entry = db.Hub.CreateEntity<PupilEntry>();
                // The entry carries the class id, the saved category id and a start and end on the
                // same day; with its class selected it is the widget's only row.
                entry.E_cid = cls.Id; entry.Type = kind.Id; entry.Title = "Abend"; entry.Date = DateTime.Today; entry.EndDate = DateTime.Today;
                db.Hub.EntryController.Add(entry);
                db.Context.SelectedClass = cls;

                // The widget gets the context's data source after the class is selected, so it
                // shows that class's entries at once.
                var widget = new ClassEntriesWidget { EditValue = db.Context.ClassEntriesWidgetControlDataSource };
                ColumnView view = ViewOf(widget, "gridControl");
                Assert.Equal(1, view.RowCount);
                Assert.Equal("Abend", Cell(widget, view, 0, "titleColumn"));
            }
        }

        [Fact]
        public void ChecklistsWidgetShowsTheClassesChecklistsAndACopyAnnouncedWithItsOwnId()
        {
            using (var db = new AppDatabase())
            {
                var cls = new SchoolClass { Id = -1, Name = "6b" };
                db.Hub.ClassController.Save(cls);
                Checklist list = null;
                // Two checklists for the same class; after the loop, list holds the second one,
                // which is row 1 in the grid and the one copied below.
                foreach (string title in new[] { "Elternbrief", "Ausflug" })
                {
                    list = db.Hub.CreateEntity<Checklist>();
                    // Chkl_uchke is set to 4, the same value the open column is expected to
                    // display.
                    list.Title = title; list.Level = cls.Id; list.DueDate = DateTime.Today.AddDays(3); list.Chkl_uchke = 4;
                    db.Hub.ChecklistController.Save(list);
                }
                db.Context.SelectedClass = cls;

                var widget = new ChecklistsWidget { EditValue = db.Context.ChecklistsWidgetControlDataSource };
                ColumnView view = ViewOf(widget, "gridControl");
                Assert.Equal(2, view.RowCount);
                Assert.Equal("Ausflug", Cell(widget, view, 1, "titleColumn"));
                Assert.Equal("4", Cell(widget, view, 1, "openColumn"));

                // The seating plan keeps the checklist object the controller announces as inserted (SeatingPlanControl.handleChecklistUpserted).
                Checklist announced = null;
                // The handler records only inserts, so an update raised during the copy cannot
                // overwrite the announced entity.
                db.Hub.ChecklistController.EntityUpserted += (s, e) => { if (e.WasInserted) announced = e.Entity; };
                // Focusing row 1 makes the copy command act on the second checklist.
                view.FocusedRowHandle = 1;
                // The copy adds a third row at index 2 with the same title, and the inserted
                // entity gets an Id different from the original's.
                Field<DevExpress.XtraBars.BarButtonItem>(widget, "barButtonItemCopy").PerformClick(null);
                Assert.Equal(3, view.RowCount);
                Assert.Equal("Ausflug", Cell(widget, view, 2, "titleColumn"));
                Assert.NotEqual(list.Id, announced.Id);
                Assert.Contains(db.Hub.ChecklistController.GetByClass(cls.Id), c => c.Id == announced.Id && c.Title == "Ausflug");
            }
        }

        [Fact]
        public void GradesOverviewTilesShowTheCategoryThePupilAndThePicture()
        {
            using (var db = new AppDatabase())
            {
                var cls = new SchoolClass { Id = -1, Name = "6b", MarkschemaId = 1 };
                db.Hub.ClassController.Save(cls);
                db.Hub.SubjectController.Save(new SubjectInfo { Id = -1, Subject = "Mathe", Schoolclass = cls.Id });
                db.Hub.CategoryController.Save(new Category { Id = -1, Name = "Schulaufgabe", ShortText = "SA", Type = 1, Option1 = 1 });
                // PupilMapper's save brackets the insert with blank hidden SQL, so the pupil row is put in directly.
                db.Context.DatabaseResult.OpenedConnection.Insert(new global::App.Pupils.PupilMapping { lastname = "Berg", firstname = "Ann", birthday = "01.02.2012", _class = cls.Id });
                // The model comes from the shared context and is narrowed to the new class before
                // the control is built.
                var model = db.Context.PupilGradesOverviewControlDataSource;
                model.SelectedClassId = cls.Id;

                var control = new global::App.PupilMarks.PupilGradesOverviewControl { EditValue = model };
                ColumnView view = ViewOf(control, "gridControl");
                Assert.Equal(4, view.RowCount); // picture, the mark category, the new database's pupil entry kind, the average
                // Of the four rows, exactly one is a PupilMarkRow, the mark category's tile;
                // Single throws if there is none or more than one.
                int markRow = Enumerable.Range(0, 4).Single(r => view.GetRow(r) is ClassBook.Forms.PupilMarkRow);
                Assert.Equal("SA", Cell(control, view, markRow, "tileViewColumnName"));
                // The value column must hold the row object's own Value, read through
                // PupilRowBase.
                Assert.Equal(((Selriro.Core.PupilRowBase)view.GetRow(markRow)).Value, view.GetRowCellValue(markRow, Field<DevExpress.XtraGrid.Columns.GridColumn>(control, "tileViewColumnValue")));
                Assert.StartsWith("Ann", Cell(control, view, markRow, "tileViewColumnPupilname"));
                // The picture column yields an Image object rather than text.
                Assert.IsAssignableFrom<Image>(view.GetRowCellValue(markRow, Field<DevExpress.XtraGrid.Columns.GridColumn>(control, "tileViewPictureColumn")));
            }
        }

        [Fact]
        public void ClassListGivesTheReminderCountsUnderTheNamesTheClassTilesRead()
        {
            using (var db = new AppDatabase())
            {
                var cls = new SchoolClass { Id = -1, Name = "6b" };
                db.Hub.ClassController.Save(cls);
                // Target dates 2 days before today and 3 and 4 days after: one reminder is overdue
                // and two are open, which the counts below check.
                foreach (int days in new[] { -2, 3, 4 })
                {
                    db.Hub.ReminderController.Save(new PupilReminder { Id = -1, Class_id = cls.Id, Pupil_id = -1, Date = DateTime.Now, Targetdate = DateTime.Today.AddDays(days) });
                }
                // ClassInfoWidget.tileView1_ItemCustomize reads these columns of its class list by name
                // (its EditValue cannot be set here: its bindings name blank hidden strings).
                PropertyDescriptorCollection columns = ((ITypedList)db.Context.Classes).GetItemProperties(null);
                // Each descriptor computes its count for the class object it is given.
                Assert.Equal(1, columns["ReminderOverdueCount"].GetValue(cls));
                Assert.Equal(2, columns["ReminderOpenCount"].GetValue(cls));
            }
        }
    }
}
