/*
 * A mark in the report, with the series entry it came from (if any).
 */
namespace Selriro.Reporting
{
    using System;

    public class ReportMark
    {
        /// <summary>
        /// Description and note are optional and stay null when omitted; for example, new
        /// ReportMark(name, 2.0, date, 1.0) leaves both null.
        /// </summary>
        public ReportMark(string name, double markValue, DateTime date, double weight, string description = null, string note = null)
        {
            Name = name;
            MarkValue = markValue;
            Date = date;
            Weight = weight;
            Description = description;
            Note = note;
        }

        public string Name { get; }

        public double MarkValue { get; }

        public DateTime Date { get; }

        public double Weight { get; }

        public string Description { get; }

        public string Note { get; }

        /// <summary>
        /// The only settable member; it stays null for a mark that has no series entry.
        /// </summary>
        public ReportSerialInput SerialInput { get; set; }
    }
}
