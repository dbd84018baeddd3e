/*
 * A class entry in the class entries report, with its notes and attachments.
 */
namespace Selriro.Reporting
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Read-only entry data fixed by the constructor; only the Notes and Attachments lists can be
    /// replaced afterwards.
    /// </summary>
    public class ClassEntry
    {
        public ClassEntry(string title, string description, DateTime date, DateTime endDate, double value, bool excused)
        {
            Title = title;
            Description = description;
            Date = date;
            EndDate = endDate;
            Value = value;
            Excused = excused;
        }

        public string Title { get; }

        public string Description { get; }

        public DateTime Date { get; }

        public DateTime EndDate { get; }

        public double Value { get; }

        public bool Excused { get; }

        /// <summary>
        /// Starts as an empty list, so a report can bind to it even when no notes are added; the
        /// setter lets a caller swap in a list it has already filled.
        /// </summary>
        public List<ReportUserAttachment> Notes { get; set; } = new List<ReportUserAttachment>();

        public List<ReportUserAttachment> Attachments { get; set; } = new List<ReportUserAttachment>();
    }
}
