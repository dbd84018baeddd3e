/*
 * A main mark category of a subject in the report: its colour and weight, its marks, its
 * sub-categories and the calculated average.
 */
namespace Selriro.Reporting
{
    using System.Collections.Generic;
    using System.Drawing;

    public class ReportMarkCategory
    {
        public ReportMarkCategory(string name, Color color, double gewichtungDerHaupkategorie)
        {
            Name = name;
            Color = color;
            Weight = gewichtungDerHaupkategorie;
        }

        public string Name { get; }

        public Color Color { get; }

        public double Weight { get; }

        public List<ReportMark> Marks { get; } = new List<ReportMark>();

        public List<ReportMarkSubcategory> MarkSubcategories { get; } = new List<ReportMarkSubcategory>();

        public ReportCalculatedMark CalculatedMark { get; } = new ReportCalculatedMark();
    }
}
