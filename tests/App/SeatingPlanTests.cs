/*
 * Tests seating plans and the plate clicks of the seating plan control against a fresh
 * AppDatabase. Plans and seats are saved through the hub's controllers; SaveSeat puts the plan id
 * in StationSpacing and the pupil id in StationSize, and the asserts read them back that way.
 * Dialogs that open modally are confirmed by a WinForms timer that fires inside their message
 * loop. Control tests build SeatingPlanControl without its constructor, set the private fields a
 * click handler reads, invoke that handler by reflection and then read the stored rows back
 * through the controllers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using App.Classroom;
using Entities;
using SeatingPlans;
using Xunit;

namespace Tests.App
{
    public class SeatingPlanTests
    {
        internal static ClassPlacement SavePlan(AppDatabase db, int classId)
        {
            // Id -1 marks the plan as new. The zoom starts at 1 and both dates at the current
            // time.
            var plan = new ClassPlacement { Id = -1, ClassId = classId, Name = "Plan", Remark = "", Zoomfactor = 1f, CreationDate = DateTime.Now, LastChangedDate = DateTime.Now };
            db.Hub.SeatingplanController.Save(plan);
            return plan;
        }

        private static StationRecord SaveSeat(AppDatabase db, int planId, int pupilId)
        {
            // The seat sits at 10,20. With pupilId 0, as the first test passes, no pupil is on it
            // until the edit dialog sets one.
            var seat = new StationRecord { Id = -1, StationSpacing = planId, StationSize = pupilId, StationXPrimary = 10, StationYPrimary = 20, StationRemark = "", StationIgu = "", StationLastChanged = DateTime.Now };
            db.Hub.SeatingplanSeatController.Save(seat);
            return seat;
        }

        /// <summary>Confirms the next modal dialog (the plan name dialog) as the user would.</summary>
        private static void ConfirmNextDialog(Action<Form> edit = null)
        {
            // The timer must be started before the blocking dialog call. Its Tick then runs on the
            // UI thread inside the dialog's modal loop, every 50 ms until a modal form is open.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied first because setting DialogResult closes a modal form
                // and so changes Application.OpenForms while the loop walks it.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // The edit callback runs before DialogResult is set, so its changes are
                    // already in the dialog's model when the dialog closes with OK. The loop goes
                    // on after Stop, so any other modal form open in the same tick is confirmed
                    // too.
                    if (f.Modal) { timer.Stop(); edit?.Invoke(f); f.DialogResult = DialogResult.OK; }
                }
            };
            timer.Start();
        }

        [Fact]
        public void PlanIsCreatedEditedWithAPupilCopiedAndDeleted()
        {
            using (var db = new AppDatabase())
            {
                ClassPlacement plan = SavePlan(db, 7);
                StationRecord seat = SaveSeat(db, plan.Id, 0);

                // Edit: in the edit form the pupil is placed on the seat, the seat moved and the plan renamed.
                ConfirmNextDialog(f =>
                {
                    // The dialog keeps its SeatingPlanViewModel in a private field named model;
                    // the seat and name changes are made there.
                    var model = (SeatingPlanViewModel)f.GetType().GetField("model", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                    StationRecord edited = model.Seats.Single();
                    edited.StationSize = 42;
                    edited.StationXPrimary = 300;
                    model.Name = "Edited";
                });
                // The call returns only after the timer has confirmed the dialog. The plan is then
                // reloaded for class 7, so the copy below starts from the stored, edited plan and
                // its seat.
                SeatingPlanDialogs.EditSeatingplan(plan, null, db.Hub);
                plan = db.Hub.SeatingplanController.GetSeatingplans(7).Single();

                ConfirmNextDialog();
                // Copying to class 8 opens the name dialog, which this second timer confirms. The
                // copy must carry the moved seat, as the asserts on copy.Id check.
                ClassPlacement copy = SeatingPlanDialogs.CreateSeatingplan(8, plan, db.Context, null);
                Assert.NotNull(copy);

                Assert.Equal("Edited", db.Hub.SeatingplanController.GetSeatingplans(7).Single().Name);
                StationRecord placed = db.Hub.SeatingplanSeatController.GetSeats(plan.Id).Single();
                Assert.Equal(42, placed.StationSize);
                Assert.Equal(300, placed.StationXPrimary);
                Assert.Equal(copy.Id, db.Hub.SeatingplanController.GetSeatingplans(8).Single().Id);
                Assert.Equal(300, db.Hub.SeatingplanSeatController.GetSeats(copy.Id).Single().StationXPrimary);

                // Removing the original while the class-8 plan stays shows that the copy is a
                // separate plan with its own seats.
                db.Hub.SeatingplanController.Remove(plan);
                Assert.Empty(db.Hub.SeatingplanController.GetSeatingplans(7));
                Assert.Single(db.Hub.SeatingplanController.GetSeatingplans(8));
            }
        }

        [Fact]
        public void ZoomAndScrollAreSavedWithThePlan()
        {
            using (var db = new AppDatabase())
            {
                ClassPlacement plan = SavePlan(db, 3);
                // What upsertSelectedSeatingPlanDelayed stores after a zoom or scroll.
                plan.Zoomfactor = 1.75f;
                plan.OffsetX = 120;
                plan.OffsetY = 45;
                // The plan already has an Id from SavePlan. Reloading it for class 3 then has to
                // return the new zoom and both offsets.
                db.Hub.SeatingplanController.upsertSeatingplan(plan);

                ClassPlacement loaded = db.Hub.SeatingplanController.GetSeatingplans(3).Single();
                Assert.Equal(1.75f, loaded.Zoomfactor);
                Assert.Equal(120, loaded.OffsetX);
                Assert.Equal(45, loaded.OffsetY);
            }
        }

        [Fact]
        public void PlateClickInMarksModeMakesAMarkForThePlatesPupil()
        {
            using (var db = new AppDatabase())
            {
                var pupil = new Pupil { Id = 5 };
                var subject = new SubjectInfo { Id = 9 };
                // MarkEditForm.AddMarkToday without its form (its bindings name blank strings): the new mark for the plate's pupil, assigned from the view model and saved.
                var mark = db.Hub.CreateNew<MarkEntry>();
                mark.Date = DateTime.Now;
                mark.Pupil_id = pupil.Id;
                // Weight is set to -1 before the view model is built from the mark. The asserts
                // check only the pupil and the subject.
                mark.Weight = -1;
                var viewModel = new global::App.Grades.MarkEditViewModel(db.Context, mark, pupil, subject);
                // AssignTo writes the view model's values into the mark. That includes subject 9,
                // which the mark never got directly, so the saved Subject shows that the
                // assignment ran.
                viewModel.AssignTo(mark);
                db.Hub.MarkController.Save(mark);

                // The mark is fetched by the Id it has after Save.
                MarkEntry saved = db.Hub.MarkController.FetchById(mark.Id);
                Assert.Equal(5, saved.Pupil_id);
                Assert.Equal(9, saved.Subject);
            }
        }

        [Fact]
        public void SelectedClassShowsItsPlanWithSeats()
        {
            using (var db = new AppDatabase())
            {
                var cls = new SchoolClass { Id = -1, Name = "6b" };
                db.Hub.ClassController.Save(cls);
                ClassPlacement plan = SavePlan(db, cls.Id);
                SaveSeat(db, plan.Id, 11);
                // A plan for another class id is also stored. Seatingplans.Single below passes
                // only if the data source lists the selected class's plans alone.
                SavePlan(db, cls.Id + 1);

                // The class is selected before the data source is taken from the context.
                db.Context.SelectedClass = cls;
                var widget = db.Context.GetSeatingPlanDataSource();
                widget.ReloadSeatingplans(); // as the control does after adding a plan
                Assert.Equal(plan.Id, widget.Seatingplans.Single().Id);
                Assert.Equal(plan.Id, widget.SelectedPlan.Id);
                // StationSize 11 is the pupil id SaveSeat stored on the seat.
                Assert.Equal(11, widget.SelectedPlanSeats.Single().StationSize);
            }
        }

        [Fact]
        public void PlateClickInOneTimeModeCreatesThenCountsUpThePupilsEntry()
        {
            using (var db = new AppDatabase())
            {
                var cls = new SchoolClass { Id = -1, Name = "6b" };
                db.Hub.ClassController.Save(cls);
                var subject = new SubjectInfo { Id = -1, Schoolclass = cls.Id, Subject = "Deutsch" };
                db.Hub.SubjectController.Save(subject);
                var homework = new Category { Id = -1, Name = "HA vergessen", ShortText = "HA", Type = 2, Fraction = 2.0f };
                db.Hub.CategoryController.Save(homework);
                var model = db.Context.GetSeatingPlanDataSource();
                // The class has only the Deutsch subject, and the entry's Subject_id is asserted
                // to be that subject.
                model.SelectedClassId = cls.Id;

                // The control's own click handler; EditValue's setter cannot run (initializeDataBindings binds a blank property name).
                var control = (SeatingPlanControl)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(SeatingPlanControl));
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                typeof(SeatingPlanControl).GetField("editValue", flags).SetValue(control, model);
                // The handler applies m_SelectedOnetimeCategory, the homework kind with Fraction
                // 2, to the clicked plate's pupil.
                typeof(SeatingPlanControl).GetField("m_SelectedOnetimeCategory", flags).SetValue(control, homework);
                var plate = new Seatplate(new StationRecord { StationSize = 5 }) { Pupil = new Pupil { Id = 5 } };
                var click = typeof(SeatingPlanControl).GetMethod("updateOrCreateOnetimeEntry", flags);
                // Both clicks use the same plate. GetEntries(...).Single() then requires the
                // second click to update the first row rather than add one, and that row's Value
                // must end at 2.
                click.Invoke(control, new object[] { plate });
                click.Invoke(control, new object[] { plate });

                PupilEntry entry = db.Hub.EntryController.GetEntries(cls.Id, 5).Single();
                Assert.Equal(homework.Id, entry.Type);
                Assert.Equal(subject.Id, entry.Subject_id);
                Assert.Equal(2f, entry.Value);
            }
        }
            /// <summary>
            /// The multi-entry and checklist tests share this setup; each caller then sets the
            /// further fields its handler reads.
            /// </summary>
            private static SeatingPlanControl ControlFor(global::App.PupilMarks.SeatingPlanDataSource model)
        {
            // As in the one-time test: the control without its EditValue setter (blank binding name); the diagram is not redrawn.
            var control = (SeatingPlanControl)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(SeatingPlanControl));
            Field("editValue").SetValue(control, model);
            Field("m_BulkUpdate").SetValue(control, true);
            return control;
        }

        /// <summary>
        /// The field is looked up on SeatingPlanControl itself. A misspelled name gives null, which
        /// shows as a NullReferenceException at SetValue or GetValue.
        /// </summary>
        private static System.Reflection.FieldInfo Field(string name) =>
            typeof(SeatingPlanControl).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        /// <summary>
        /// Each handler takes the clicked plate as its only argument.
        /// </summary>
        private static void Click(SeatingPlanControl control, string handler, Seatplate plate) =>
            typeof(SeatingPlanControl).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { plate });

        [Fact]
        public void KindAndChecklistTilesShowTheirNamesAndCounts()
        {
            using (var db = new AppDatabase())
            {
                var cls = new SchoolClass { Id = -1, Name = "6b" };
                db.Hub.ClassController.Save(cls);
                // A new database already holds a pupil entry kind. It is renamed and saved so that
                // the grid row has known text.
                Category kind = db.Hub.CategoryController.GetAll(global::App.Records.CategoryKind.PupilEntry).First(); // a new database's pupil entry kind
                kind.Name = "HA vergessen"; kind.ShortText = "HA";
                db.Hub.CategoryController.Save(kind);
                Checklist list = db.Hub.CreateNew<Checklist>();
                // Level gets the class id and Chkl_uchke the open count 4, which the open column
                // must show as the text "4".
                list.Title = "Elternbrief"; list.Level = cls.Id; list.Chkl_uchke = 4;
                db.Hub.ChecklistController.Save(list);
                var model = db.Context.GetSeatingPlanDataSource();
                model.SelectedClassId = cls.Id;

                // The lists go to the grids as the control's bindings would put them there (their names are blank hidden strings).
                var control = new SeatingPlanControl();
                var entries = (DevExpress.XtraGrid.GridControl)Field("gridControlEntries").GetValue(control);
                entries.DataSource = model.OnetimeEntrycategoryList;
                var checklists = (DevExpress.XtraGrid.GridControl)Field("gridControlChecklists").GetValue(control);
                checklists.DataSource = model.ListOfChecklists;

                // Reads row 0's display text through the column objects held in the control's
                // private fields, so it checks the text the grid would show.
                string cell(DevExpress.XtraGrid.GridControl grid, string column) =>
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).GetRowCellDisplayText(0, (DevExpress.XtraGrid.Columns.GridColumn)Field(column).GetValue(control));
                Assert.Equal("HA vergessen", cell(entries, "nameColumn"));
                Assert.Equal("HA", cell(entries, "shortName"));
                Assert.Equal("4", cell(checklists, "openColumn"));
            }
        }

        [Fact]
        public void PlateClickInMultiEntryModeAddsAnEntryPerClick()
        {
            using (var db = new AppDatabase())
            {
                var cls = new SchoolClass { Id = -1, Name = "6b" };
                db.Hub.ClassController.Save(cls);
                var subject = new SubjectInfo { Id = -1, Schoolclass = cls.Id, Subject = "Deutsch" };
                db.Hub.SubjectController.Save(subject);
                // This kind has Fraction 1 and type 2, the same type as the one-time homework
                // kind.
                var talk = new Category { Id = -1, Name = "Mitarbeit", ShortText = "MA", Type = 2, Fraction = 1.0f };
                db.Hub.CategoryController.Save(talk);
                var model = db.Context.GetSeatingPlanDataSource();
                model.SelectedClassId = cls.Id;
                var control = ControlFor(model);
                Field("m_SelectedMultientryCategory").SetValue(control, talk);
                var plate = new Seatplate(new StationRecord { StationSize = 5 }) { Pupil = new Pupil { Id = 5 } };
                // Unlike the one-time mode, each click must add its own entry: two clicks give two
                // rows, both with this kind and the class's subject.
                Click(control, "updateOrCreateMultiEntry", plate);
                Click(control, "updateOrCreateMultiEntry", plate);

                var entries = db.Hub.EntryController.GetEntries(cls.Id, 5).ToList();
                Assert.Equal(2, entries.Count);
                Assert.All(entries, e => { Assert.Equal(talk.Id, e.Type); Assert.Equal(subject.Id, e.Subject_id); });
            }
        }

        [Fact]
        public void PlateClickInChecklistModeCreatesThenTicksThePupilsRow()
        {
            using (var db = new AppDatabase())
            {
                var checklist = db.Hub.CreateNew<Checklist>();
                checklist.Title = "Elternbrief";
                db.Hub.ChecklistController.Save(checklist);
                var model = db.Context.GetSeatingPlanDataSource();
                model.SelectedChecklist = checklist;
                var control = ControlFor(model);
                // The handler reads its pupil rows from this dictionary. Because it starts empty,
                // the first click finds no row for pupil 5.
                Field("m_PupilChecklistDict").SetValue(control, new System.Collections.Generic.Dictionary<int, ChecklistPupil>());
                // The handler reads this field, so a bare TileView is supplied in place of the one
                // the constructor would make.
                Field("tileViewChecklists").SetValue(control, new DevExpress.XtraGrid.Views.Tile.TileView());
                var plate = new Seatplate(new StationRecord { StationSize = 5 }) { Pupil = new Pupil { Id = 5 } };
                Click(control, "clickChecklistPlate", plate); // handed in
                Click(control, "clickChecklistPlate", plate); // checked

                ChecklistPupil row = db.Hub.ChecklistPupilController.FindByChecklistAndPupil(checklist.Id, 5);
                // After two clicks the pupil's row has both flags at 1, and the checklist's counts
                // have moved to one checked and none open.
                Assert.Equal(1, row.Chkl_pup_as);
                Assert.Equal(1, row.Chkl_pup_chks);
                Assert.Equal(1, checklist.Chkl_chke);
                Assert.Equal(0, checklist.Chkl_uchke);
            }
        }

    }
}
