using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassBook.Forms;
using Entities;
using Xunit;

namespace Tests.App
{
    /// <summary>
    /// Toolbar, picker and editor jobs that run through the stand-ins' drop-downs, editor buttons and tile
    /// grids: the seating plan list, the ribbon's class picker, the archive password button and
    /// the pupil entry dialog's subject list, each driven through the program's own forms and controls.
    /// </summary>
    public class ToolbarTests
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        private static IEnumerable<Control> Flatten(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Flatten));

        [Fact]
        public void ClassPickerOpensOnTheSelectedClassATileClickSelectsAnotherAndItsDeleteLeavesNoError()
        {
            using (var db = new AppDatabase())
            using (var form = new MainForm())
            {
                var empty = new SchoolClass { Id = -1, Name = "6b" };
                db.Hub.ClassController.Save(empty);
                var full = new SchoolClass { Id = -1, Name = "7a" };
                db.Hub.ClassController.Save(full);
                db.Context.SelectedClass = full;
                // PupilMapper's save runs blank hidden SQL, so the pupil rows are put in directly (as in ClassPupilTests).
                foreach (string name in new[] { "Ann", "Ben" })
                    db.Context.DatabaseResult.OpenedConnection.Insert(new global::App.Pupils.PupilMapping { lastname = "Berg", firstname = name, birthday = "01.02.2012", _class = full.Id });
                // What EditValue's setter would give the form; it cannot run here (its bindings read blank hidden strings).
                typeof(MainForm).GetField("editValue", Private).SetValue(form, db.Context);
                var grid = (DevExpress.XtraGrid.GridControl)typeof(MainForm).GetField("gridControlClasses", Private).GetValue(form);
                grid.DataSource = db.Context.Classes;
                form.Show();

                // The ribbon's class button opens the class picker.
                var picker = (DevExpress.XtraBars.BarButtonItem)typeof(MainForm).GetField("barButtonItemSelectedClass", Private).GetValue(form);
                var popup = (DevExpress.XtraBars.PopupControlContainer)typeof(MainForm).GetField("popupClasses", Private).GetValue(form);
                var size = popup.Size;
                ((ToolStripButton)picker.Views.Single()).PerformClick();
                Assert.True(popup.Parent is ToolStripDropDown shown && shown.Visible && popup.Visible);
                Assert.Equal(size, popup.Size);
                // It opens on the selected class (handleClassGridPopup).
                var table = Flatten(grid).OfType<DataGridView>().Single();
                Assert.Equal(db.Context.Classes.IndexOf(full), table.CurrentCell.RowIndex);

                // Its tiles show the pupil count, a column the class list gives itself (ClassBindingList is an ITypedList).
                Assert.Equal("2", table.Rows[db.Context.Classes.IndexOf(full)].Cells[3].FormattedValue);

                // A click on the other tile selects that class and closes the picker.
                int other = db.Context.Classes.IndexOf(empty);
                table.CurrentCell = table.Rows[other].Cells[0];
                typeof(DataGridView).GetMethod("OnCellClick", Private).Invoke(table, new object[] { new DataGridViewCellEventArgs(0, other) });
                Assert.Equal(empty.Id, db.Context.SelectedClass.Id);
                Assert.False(popup.Parent.Visible);

                // Deleting it (as MainForm's delete handler after its prompts) takes its tile away without an error box.
                var errors = new List<string>();
                using (var closer = new Timer { Interval = 50 })
                {
                    closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) { errors.Add(f.Text); f.DialogResult = DialogResult.OK; } };
                    closer.Start();
                    db.Hub.ClassController.Remove(empty);
                }
                Assert.Empty(errors);
                Assert.Equal(1, table.RowCount);
            }
        }

        /// <summary>Confirms the next modal dialog (the plan name dialog) as the user would.</summary>
        private static void ConfirmNextDialog()
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.Modal) { timer.Stop(); f.DialogResult = DialogResult.OK; }
                }
            };
            timer.Start();
        }

        [Fact]
        public void SeatingPlanListEntryCopiesThePlan()
        {
            using (var db = new AppDatabase())
            using (var form = new Form())
            {
                var cls = new SchoolClass { Id = -1, Name = "6b" };
                db.Hub.ClassController.Save(cls);
                ClassPlacement plan = SeatingPlanTests.SavePlan(db, cls.Id);
                var model = db.Context.GetSeatingPlanDataSource();
                model.SelectedClassId = cls.Id;
                // What EditValue's setter would do; it cannot run here (initializeDataBindings binds a blank property name).
                var control = new SeatingPlans.SeatingPlanControl();
                typeof(SeatingPlans.SeatingPlanControl).GetField("editValue", Private).SetValue(control, model);
                typeof(SeatingPlans.SeatingPlanControl).GetMethod("InitSeatingplanList", Private).Invoke(control, null);
                form.Controls.Add(control);
                form.Show();

                // The toolbar's "new seating plan" list: its first entry makes an empty plan, the others copy a plan.
                var list = (DevExpress.XtraBars.BarListItem)typeof(SeatingPlans.SeatingPlanControl).GetField("barButtonItemAddNewSP", Private).GetValue(control);
                var button = (ToolStripDropDownButton)list.Views.Single();
                button.ShowDropDown();
                Assert.Equal(2, button.DropDownItems.Count);
                ConfirmNextDialog();
                button.DropDownItems[1].PerformClick();

                var plans = db.Hub.SeatingplanController.GetSeatingplans(cls.Id).ToList();
                Assert.Equal(2, plans.Count);
                Assert.Contains(plans, p => p.Id != plan.Id);
            }
        }

        [Fact]
        public void ArchivePasswordButtonShowsThePassword()
        {
            using (var form = new Selriro.UserInterface.ArchiveSettingsForm())
            {
                var control = (global::App.Grades.ArchiveSettingsControl)typeof(Selriro.UserInterface.ArchiveSettingsForm).GetField("control", Private).GetValue(form);
                control.EditValue = global::App.Grades.ArchiveSettingsViewModel.Create(new Selriro.UserInterface.Archive.ArchiveSettings { IsAutomaticArchivesEnabled = true, ArchivePasswordMode = global::App.Grades.Scope.Value1, StaticPassword = "geheim" });
                form.Show();
                var edit = (DevExpress.XtraEditors.ButtonEdit)typeof(global::App.Grades.ArchiveSettingsControl).GetField("passwordTextEdit", Private).GetValue(control);
                var box = Flatten(edit).OfType<TextBox>().Single();
                Assert.True(box.UseSystemPasswordChar);

                Flatten(edit).OfType<Button>().Single().PerformClick();
                Assert.False(box.UseSystemPasswordChar);
            }
        }

        [Fact]
        public void PupilEntryDialogStoresThePickedSubject()
        {
            using (var db = new AppDatabase())
            {
                var cls = new SchoolClass { Id = -1, Name = "5a" };
                db.Hub.ClassController.Save(cls);
                var math = new SubjectInfo { Id = -1, Subject = "Mathe", Schoolclass = cls.Id };
                db.Hub.SubjectController.Save(math);
                var german = new SubjectInfo { Id = -1, Subject = "Deutsch", Schoolclass = cls.Id };
                db.Hub.SubjectController.Save(german);
                var kind = new Entities.Category { Id = -1, Name = "Hausaufgabe", Type = 2 };
                db.Hub.CategoryController.Save(kind);
                // PupilMapper's save runs blank hidden SQL, so the pupil row is put in directly (as in ClassPupilTests).
                var pupil = new global::App.Pupils.PupilMapping { lastname = "Berg", firstname = "Ann", birthday = "01.02.2012" };
                db.Context.DatabaseResult.OpenedConnection.Insert(pupil);
                PupilEntry entry = db.Hub.CreateEntity<PupilEntry>();
                entry.Subject_id = math.Id; entry.Type = kind.Id; entry.E_cid = cls.Id; entry.Pupil_id = pupil._id; entry.Date = DateTime.Now; entry.Title = "vergessen";
                db.Hub.EntryController.Add(entry);

                // The user picks the other subject in the dialog and presses OK.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<global::App.Classroom.PupilEntryDialog>().FirstOrDefault();
                    if (dialog == null) return;
                    timer.Stop();
                    var subjects = (DevExpress.XtraEditors.ImageComboBoxEdit)typeof(global::App.Classroom.PupilEntryDialog).GetField("cboSubject", Private).GetValue(dialog);
                    var box = Flatten(subjects).OfType<ComboBox>().Single();
                    box.Focus();
                    box.SelectedIndex = box.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf("Deutsch");
                    var ok = (DevExpress.XtraEditors.SimpleButton)typeof(global::App.Classroom.PupilEntryDialog).GetField("cmd_Ok", Private).GetValue(dialog);
                    ok.Focus();
                    ok.PerformClick();
                };
                timer.Start();
                global::App.Classroom.PupilEntryDialog.EditEntry(db.Hub, entry, null, null, null);

                Assert.Equal(german.Id, db.Hub.EntryController.GetEntries(cls.Id, pupil._id).Single().Subject_id);
            }
        }
    }
}
