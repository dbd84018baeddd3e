/*
 * A final mark in the report: name, mark name, calculated and fixed value, period and colour.
 */
namespace Selriro.Reporting
{
    using System;
    using System.Drawing;

    public class ReportFinalmark
    {
        /// <summary>
        /// Immutable once built: all seven values come from this constructor and none has a setter.
        /// </summary>
        public ReportFinalmark(string name, string markname, double calculatedValue, double manualValue, DateTime startDate, DateTime endDate, Color color)
        {
            Name = name;
            Markname = markname;
            // The calculated and the manually set value are both kept; nothing here chooses
            // between them.
            CalculatedValue = calculatedValue;
            ManualValue = manualValue;
            StartDate = startDate;
            EndDate = endDate;
            Color = color;
        }

        public string Name { get; }

        public string Markname { get; }

        public double CalculatedValue { get; }

        public double ManualValue { get; }

        /// <summary>
        /// StartDate and EndDate bound the period the mark covers; they are taken as given, with no
        /// check of their order.
        /// </summary>
        public DateTime StartDate { get; }

        public DateTime EndDate { get; }

        public Color Color { get; }
    }
}
