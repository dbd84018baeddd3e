/*
 * A mark shown on a seat plate, with the category it is shown under.
 */
namespace SeatingPlans
{
    using Entities;

    public class SeatplateMark
    {
        public SeatplateMark(Category markcategory, MarkEntry mark)
        {
            Markcategory = markcategory;
            Mark = mark;
        }

        public Category Markcategory { get; }

        public MarkEntry Mark { get; }
    }
}
