/*
 * A pupil entry in the report (absence, lateness, ...): title, note, dates, value (hours), whether
 * it is excused and whether it is a (counted) entry, with its notes and attachments.
 */
namespace Selriro.Reporting
{
    using System;
    using System.Collections.Generic;

    public class ReportPupilEntry
    {
        public ReportPupilEntry(string title, string note, DateTime dateFrom, DateTime dateCreated, double hourCount, bool isExcused, bool isEntry)
        {
            Title = title;
            Note = note;
            DateFrom = dateFrom;
            DateCreated = dateCreated;
            HourCount = hourCount;
            IsExcused = isExcused;
            IsEntry = isEntry;
        }

        public string Title { get; }

        public string Note { get; }

        public DateTime DateFrom { get; }

        /// <summary>The entry's second date (its end date).</summary>
        public DateTime DateCreated { get; }

        /// <summary>The entry's value (hours, count).</summary>
        public double HourCount { get; }

        public bool IsExcused { get; }

        public bool IsEntry { get; }

        public List<ReportUserAttachment> Notes { get; set; } = new List<ReportUserAttachment>();

        public List<ReportUserAttachment> Attachments { get; set; } = new List<ReportUserAttachment>();
    }
}
