/*
 * One tile of the pupil's mark overview (the control also calls it MarkPlateWrapper): a category
 * header (Platetype 0 main, 1 sub), a mark (2), an average (3), the final-marks header (5) or a
 * final mark (6), with its group sort rank, colour and texts and the category, mark or final mark
 * it stands for.
 */
namespace App.PupilMarks
{
    using System.Drawing;
    using Entities;
    using AppContext = ClassBook.Forms.AppContext;

    public class MarkPlates
    {
        public MarkPlates(MarkPlateType platetype, int sortRank, Color color, string group, string text, string description,
            AppContext mainDataSource, Category mainCategory, Category subCategory = null, MarkEntry mark = null, DatedItem finalmark = null)
        {
            Platetype = platetype;
            SortRank = sortRank;
            Color = color;
            Group = group;
            Text = text;
            Description = description;
            MainDataSource = mainDataSource;
            MainCategory = mainCategory;
            SubCategory = subCategory;
            Mark = mark;
            Finalmark = finalmark;
        }

        public MarkPlateType Platetype { get; }

        public int SortRank { get; }

        public Color Color { get; }

        /// <summary>The group (main category) the tile is shown under.</summary>
        public string Group { get; }

        public string Text { get; }

        public string Description { get; }

        public AppContext MainDataSource { get; }

        public Category MainCategory { get; }

        public Category SubCategory { get; }

        public MarkEntry Mark { get; }

        public DatedItem Finalmark { get; }
    }
}
