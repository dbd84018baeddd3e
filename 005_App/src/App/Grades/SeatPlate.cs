/*
 * A seat in the name-learning game: the stored seat, the person (pupil) sitting there and the
 * seat's shape on the game's diagram.
 */
namespace App.Grades
{
    using DevExpress.XtraDiagram;
    using Entities;

    public class SeatPlate
    {
        public SeatPlate(StationRecord entry)
        {
            Entry = entry;
        }

        public StationRecord Entry { get; }

        public Person AssignedPerson { get; set; }

        public DiagramShape Shape { get; set; }
    }
}
