/*
 * Creating, copying and editing seating plans. A new plan gets the teacher's desk and one seat
 * per pupil of the class, laid out in rows; a copy takes over the source plan's look and seats
 * (seats of pupils who are not in the target class stay empty). Editing changes name, remark,
 * background and the seats (pupil, position, rotation) through SeatingPlanViewModel.
 */
namespace SeatingPlans
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using App.Classroom;
    using App.Records;
    using Entities;
    using Selriro.UserInterface;
    using AppContext = ClassBook.Forms.AppContext;

    /// <summary>
    /// Each entry point asks for a plan name, builds ClassPlacement and StationRecord entities and
    /// saves them through the ControllerHub. New records start with Id -1, and seats take plan.Id
    /// as read after the plan has been saved.
    /// </summary>
    public static class SeatingPlanDialogs
    {
        /// <summary>
        /// A grid cell in diagram units for the default seat layout; a new seat's default extent is
        /// this cell minus 20.
        /// </summary>
        private const int SeatWidth = 180;
        private const int SeatHeight = 200;
        /// <summary>
        /// Pupil seats start a new row after this many.
        /// </summary>
        private const int SeatsPerRow = 6;

        /// <summary>
        /// Same result as the class-only CreateSeatingplan overload, including its name prompt.
        /// </summary>
        public static ClassPlacement AddSeatingplan(int classId, AppContext context, IWin32Window owner)
        {
            return CreateSeatingplan(classId, context, owner);
        }

        /// <summary>A new plan for the class with a seat for every pupil; null on cancel.</summary>
        public static ClassPlacement CreateSeatingplan(int classId, AppContext context, IWin32Window owner)
        {
            // The proposed name uses today's date in the current culture's short format. Cancel or
            // a blank name returns before anything is saved.
            string name = askName(owner, "Neuer Sitzplan", "Sitzplan " + DateTime.Today.ToShortDateString());
            if (name == null)
            {
                return null;
            }
            ControllerHub hub = context.ControllerManager;
            ClassPlacement plan = newPlan(classId, name);
            plan.Backcolor = Color.White.ToArgb();
            plan.Zoomfactor = 1f;
            // The plan is saved before any seat is built, because each seat stores plan.Id as its
            // StationSpacing.
            hub.SeatingplanController.Save(plan);

            // The first seat has pupil 0 and type 1, which the edit form lists as Pult, and sits
            // centred over the row: x = 6*180/2 - 180/2 = 450, y = 0.
            var seats = new List<StationRecord> { newSeat(plan.Id, 0, 1, SeatsPerRow * SeatWidth / 2 - SeatWidth / 2, 0) };
            int index = 0;
            foreach (Pupil pupil in hub.PupilController.GetPupilsFromClass(classId))
            {
                // Pupils fill the rows below the desk. The eighth pupil (index 7) gets x = (7 %
                // 6)*180 = 180 and y = (1 + 7/6)*200 = 400.
                seats.Add(newSeat(plan.Id, pupil.Id, 0, (index % SeatsPerRow) * SeatWidth, (1 + index / SeatsPerRow) * SeatHeight));
                index++;
            }
            // Seats are saved only after the whole pupil list has been read.
            foreach (StationRecord seat in seats)
            {
                hub.SeatingplanSeatController.Save(seat);
            }
            return plan;
        }

        /// <summary>A copy of the source plan for the class; null on cancel.</summary>
        public static ClassPlacement CreateSeatingplan(int classId, ClassPlacement source, AppContext context, IWin32Window owner)
        {
            // Without a source, this falls back to a fresh plan with its own name prompt.
            if (source == null)
            {
                return CreateSeatingplan(classId, context, owner);
            }
            string name = askName(owner, "Sitzplan kopieren", source.Name + " (Kopie)");
            if (name == null)
            {
                return null;
            }
            ControllerHub hub = context.ControllerManager;
            // The layout fields come from the source, but id, class, name, remark default and
            // dates come from newPlan.
            ClassPlacement plan = newPlan(classId, name);
            plan.Backcolor = source.Backcolor;
            plan.Remark = source.Remark;
            plan.SpsSize = source.SpsSize;
            plan.SpsSizeAlt = source.SpsSizeAlt;
            plan.Zoomfactor = source.Zoomfactor;
            plan.OffsetX = source.OffsetX;
            plan.OffsetY = source.OffsetY;
            hub.SeatingplanController.Save(plan);

            // A set of the target class's pupil ids, so each copied seat needs only one membership
            // test.
            HashSet<int> pupilIds = new HashSet<int>(hub.PupilController.GetPupilsFromClass(classId).Select(p => p.Id));
            foreach (StationRecord sourceSeat in hub.SeatingplanSeatController.GetSeatingplanSeatsBySeatingplanId(source.Id))
            {
                StationRecord seat = newSeat(plan.Id, sourceSeat.StationSize, sourceSeat.StationType, sourceSeat.StationXPrimary, sourceSeat.StationYPrimary);
                // StationSize holds the pupil id, because newSeat stores pupilId there. A type-0
                // seat below 999000 whose pupil is not in the target class is kept but emptied by
                // setting it to 0. Larger values and other types are copied as they are.
                if (seat.StationType == 0 && seat.StationSize < 999000 && !pupilIds.Contains(seat.StationSize))
                {
                    seat.StationSize = 0;
                }
                // These overwrite newSeat's default extents with the source seat's extents,
                // rotation and remaining fields.
                seat.StationXSecondary = sourceSeat.StationXSecondary;
                seat.StationYSecondary = sourceSeat.StationYSecondary;
                seat.Sps_st_rot = sourceSeat.Sps_st_rot;
                seat.StationRemark = sourceSeat.StationRemark;
                seat.StationCo = sourceSeat.StationCo;
                seat.StationIgu = sourceSeat.StationIgu;
                hub.SeatingplanSeatController.Save(seat);
            }
            return plan;
        }

        /// <summary>Edits the plan and its seats; saved on OK.</summary>
        public static void EditSeatingplan(ClassPlacement plan, IWin32Window owner, ControllerHub hub)
        {
            // A null plan opens no editor.
            if (plan == null)
            {
                return;
            }
            var model = new SeatingPlanViewModel(hub);
            // The model must be filled before the form is created, because the form's constructor
            // reads the model's values.
            model.Load(plan);
            using (var form = new SeatingPlanEditForm(model))
            {
                if (form.ShowDialog(owner) != DialogResult.OK)
                {
                    return;
                }
                // Only on OK are the model's values written back into the plan. Then the plan and
                // every seat in model.Seats are saved, including seats added in the form with Id
                // -1.
                model.Save(plan);
                hub.SeatingplanController.Save(plan);
                foreach (StationRecord seat in model.Seats)
                {
                    // Every seat is pointed at this plan and stamped with the current time before
                    // it is saved.
                    seat.StationSpacing = plan.Id;
                    seat.StationLastChanged = DateTime.Now;
                    hub.SeatingplanSeatController.Save(seat);
                }
                // Deletions come last. RemovedSeats holds only seats with a positive Id, that is,
                // seats that already existed.
                foreach (StationRecord removed in form.RemovedSeats)
                {
                    hub.SeatingplanSeatController.Remove(removed);
                }
            }
        }

        private static ClassPlacement newPlan(int classId, string name)
        {
            // Id -1 marks a plan not yet saved. Both dates are set to now, and Remark is empty
            // rather than null.
            return new ClassPlacement
            {
                Id = -1,
                ClassId = classId,
                Name = name,
                Remark = string.Empty,
                CreationDate = DateTime.Now,
                LastChangedDate = DateTime.Now
            };
        }

        /// <summary>
        /// Internal so the edit form can add seats with the same defaults. pupilId goes into
        /// StationSize and planId into StationSpacing, and the extent defaults to 160x180 (the cell
        /// minus 20).
        /// </summary>
        internal static StationRecord newSeat(int planId, int pupilId, int type, int x, int y)
        {
            return new StationRecord
            {
                Id = -1,
                StationSpacing = planId,
                StationSize = pupilId,
                StationType = type,
                StationXPrimary = x,
                StationYPrimary = y,
                StationXSecondary = SeatWidth - 20,
                StationYSecondary = SeatHeight - 20,
                StationRemark = string.Empty,
                StationIgu = string.Empty,
                StationLastChanged = DateTime.Now
            };
        }

        /// <summary>
        /// Builds a one-field dialog with DialogLayout. Returns the trimmed text, or null on Cancel
        /// or when the text is empty or only whitespace.
        /// </summary>
        private static string askName(IWin32Window owner, string caption, string proposal)
        {
            using (var form = new Form())
            {
                var layout = new DialogLayout(form, caption, 360);
                TextBox text = layout.Row("Name:", new TextBox { Text = proposal });
                layout.OkCancel();
                if (form.ShowDialog(owner) != DialogResult.OK || string.IsNullOrWhiteSpace(text.Text))
                {
                    return null;
                }
                return text.Text.Trim();
            }
        }
    }
}
