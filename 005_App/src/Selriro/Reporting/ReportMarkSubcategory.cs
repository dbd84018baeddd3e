/*
 * A mark sub-category in the report: colour, weight, marks and calculated average.
 */
namespace Selriro.Reporting
{
    using System.Collections.Generic;
    using System.Drawing;

    public class ReportMarkSubcategory
    {
        /// <summary>
        /// The gewichtung argument becomes Weight; name, colour and weight cannot change
        /// afterwards.
        /// </summary>
        public ReportMarkSubcategory(string name, Color color, double gewichtung)
        {
            Name = name;
            Color = color;
            Weight = gewichtung;
        }

        public string Name { get; }

        public Color Color { get; }

        public double Weight { get; }

        /// <summary>
        /// Filled by the caller after construction; the list itself is fixed because it has no
        /// setter.
        /// </summary>
        public List<ReportMark> Marks { get; } = new List<ReportMark>();

        /// <summary>
        /// A fresh object from the start, never null; callers set its values rather than replace
        /// it.
        /// </summary>
        public ReportCalculatedMark CalculatedMark { get; } = new ReportCalculatedMark();
    }
}
