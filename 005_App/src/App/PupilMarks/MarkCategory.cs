/*
 * A mark category as offered for new marks: a main category, optionally one of its
 * sub-categories, and whether marks in it take decimals.
 */
namespace App.PupilMarks
{
    using Entities;

    public class MarkCategory
    {
        public MarkCategory(Category maincategory, Category subcategory)
        {
            Maincategory = maincategory;
            Subcategory = subcategory;
        }

        public Category Maincategory { get; }

        public Category Subcategory { get; }

        public bool UseDecimalGrade { get; set; }

        public override string ToString()
        {
            return Subcategory == null ? Maincategory?.Name : Maincategory?.Name + " / " + Subcategory.Name;
        }
    }
}
