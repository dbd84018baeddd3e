/*
 * Holds an editable copy of a seating plan with the pupils of its class and its stored seats. Load
 * builds the pupil collection, the copy and the seat list, and works out the next free custom
 * pupil Id. The properties edit the copy. Save pushes the copy into the plan and writes it to the
 * database.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using App.PupilMarks;
using App.Records;
using Entities;


namespace App.Classroom
{
    public class SeatingPlanViewModel
    {
        private readonly ControllerHub controllerManager;
        private ClassPlacement clonedSeatingplan;
        private PupilCollection pupils;
        private BindingList<StationRecord> seats;

        public SeatingPlanViewModel(ControllerHub controllerManager_)
        {
            controllerManager = controllerManager_;
            // Until Load runs, the lists are empty, and properties backed by the copy would hit a
            // null reference.
            pupils = new PupilCollection(null, null);
            seats = new BindingList<StationRecord>();
        }

        public void Save(ClassPlacement seatingplan_)
        {
            // Load must have run first, since the copy is made there.
            clonedSeatingplan.Export(seatingplan_);
            seatingplan_.SaveDataToDatabase();
        }

        public void Load(ClassPlacement seatingplan_)
        {
            // Pupils are loaded by the plan's ClassId, together with the picture and preference
            // controllers.
            pupils = new PupilCollection(
                controllerManager.PupilController
                    .GetPupilsByClassId(seatingplan_.ClassId)
                    .ToList(), controllerManager.PictureController, controllerManager.PreferenceController);

            clonedSeatingplan = seatingplan_.NewInitialized();

            // A new BindingList replaces the old one, so anything bound to the earlier Seats
            // instance is no longer updated.
            Seats = new BindingList<StationRecord>(controllerManager.SeatingplanSeatController
                .GetSeatingplanSeatsBySeatingplanId(seatingplan_.Id)
                .ToList());

            // Starts at 999000 and moves above the largest StationSize at or over it. For example,
            // seats with 5 and 999004 give 999005, and with no seats it stays 999000.
            NextFreeCustomPupilid = 999000;
            foreach (var ssq in Seats)
            {
                if (ssq.StationSize >= NextFreeCustomPupilid)
                    NextFreeCustomPupilid = ssq.StationSize + 1;
            }
        }

        public int NextFreeCustomPupilid { get;  set;}

        public string Name
        {
            get => clonedSeatingplan.Name;
            set => clonedSeatingplan.Name = value;
        }

        public string Remark
        {
            get => clonedSeatingplan.Remark;
            set => clonedSeatingplan.Remark = value;
        }

        public Color BackColor
        {
            get
            {
                // Only the low 24 bits are read as blue, green and red, and alpha is forced to
                // 255. For example, 0x00FF8040 gives r=255, g=128, b=64, fully opaque.
                var b = clonedSeatingplan.Backcolor & 0x000000FF;
                var g = (clonedSeatingplan.Backcolor >> 8) & 0x000000FF;
                var r = (clonedSeatingplan.Backcolor >> 16) & 0x000000FF;

                return Color.FromArgb(255, r, g, b);
            }

            // Stores the full ARGB value including alpha; the getter ignores the alpha byte, so a
            // translucent colour reads back opaque.
            set => clonedSeatingplan.Backcolor = value.ToArgb();
        }
        public ControllerHub ControllerManager => controllerManager;
        public int SeatingplanId
        {
            get => clonedSeatingplan.Id;
            set => clonedSeatingplan.Id = value;
        }

        public int ClassId
        {
            get => clonedSeatingplan.ClassId;
            set => clonedSeatingplan.ClassId = value;
        }

        public float Zoomfactor
        {
            get => clonedSeatingplan.Zoomfactor;
            set => clonedSeatingplan.Zoomfactor = value;
        }

        public int OffsetX
        {
            get => clonedSeatingplan.OffsetX;
            set => clonedSeatingplan.OffsetX = value;
        }

        public int OffsetY
        {
            get => clonedSeatingplan.OffsetY;
            set => clonedSeatingplan.OffsetY = value;
        }

        public PupilCollection Pupils
        {
            get => pupils;
            set => pupils = value;
        }

        public BindingList<StationRecord> Seats
        {
            get => seats;
            set => seats = value;
        }
    }
}
