/*
 * The tag of every diagram item of the seating plan: which seat plate it belongs to, what kind of
 * item it is (DiagramItemKind: 0 seat, 1 counter entry, 2 single entry, 4 mark) and the entry, kind or
 * mark it stands for. Kind and Plate are the names the click handler uses.
 */
namespace SeatingPlans
{
    using Entities;

    public class DiagramItemProps
    {
        public DiagramItemKind Entrytype { get; set; }

        public DiagramItemKind Kind
        {
            get { return Entrytype; }
            set { Entrytype = value; }
        }

        public Seatplate Seatplate { get; set; }

        public Seatplate Plate
        {
            get { return Seatplate; }
            set { Seatplate = value; }
        }

        public PupilEntry AssociatedSinglepupilEntry { get; set; }

        public Category AssociatedEntryCategory { get; set; }

        public MarkEntry AssociatedMark { get; set; }
    }
}
