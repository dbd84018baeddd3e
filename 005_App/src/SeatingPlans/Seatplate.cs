/*
 * One seat of the displayed seating plan: the stored seat, the pupil sitting there (if any), its
 * shape on the diagram, and what is drawn on it for the selected date, subject and mode - entries
 * by kind, marks, the checklist state and the reminder counts. The control names each entry map
 * in two ways; both names give the same dictionary.
 */
namespace SeatingPlans
{
    using System.Collections.Generic;
    using DevExpress.XtraDiagram;
    using Entities;
    using Category = Entities.Category;

    public class Seatplate
    {
        private readonly Dictionary<Category, PupilEntry> onetimeEntryMap = new Dictionary<Category, PupilEntry>();
        private readonly Dictionary<Category, List<PupilEntry>> singlePupilEntriesMap = new Dictionary<Category, List<PupilEntry>>();
        private readonly Dictionary<Category, List<PupilEntry>> multipleEntriesMap = new Dictionary<Category, List<PupilEntry>>();

        public Seatplate(StationRecord station)
        {
            Station = station;
        }

        public StationRecord Station { get; }

        public Pupil Pupil { get; set; }

        /// <summary>The seat's shape on the diagram (the container the overlays are placed on).</summary>
        public DiagramShape Shape { get; set; }

        public DiagramShape ContainerShape
        {
            get { return Shape; }
            set { Shape = value; }
        }

        public ChecklistPupil Checklist { get; set; }

        public List<SeatplateMark> Marks { get; set; } = new List<SeatplateMark>();

        public int OpenCount { get; set; }

        public int DueCount { get; set; }

        public int OverdueCount { get; set; }

        public int InactiveCount { get; set; }

        /// <summary>Counter entries (one entry per kind whose value counts clicks).</summary>
        public Dictionary<Category, PupilEntry> OnetimeEntryMap => onetimeEntryMap;

        public Dictionary<Category, PupilEntry> SingleEntries => onetimeEntryMap;

        /// <summary>Single entries of the date by kind.</summary>
        public Dictionary<Category, List<PupilEntry>> SinglePupilEntriesMap => singlePupilEntriesMap;

        public Dictionary<Category, List<PupilEntry>> OnetimeEntries => singlePupilEntriesMap;

        /// <summary>Multi-entries of the date by kind.</summary>
        public Dictionary<Category, List<PupilEntry>> MultipleEntriesMap => multipleEntriesMap;

        public Dictionary<Category, List<PupilEntry>> MultiEntries => multipleEntriesMap;
    }
}
