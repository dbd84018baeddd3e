/*
 * Holds the date, name and note of one attachment, set by the constructor and still writable
 * through public setters.
 */
using System;

namespace Selriro.Reporting
{
    public class ReportUserAttachment
    {
        public ReportUserAttachment(DateTime date, string name, string note)
        {
            Date = date;
            Name = name;
            Note = note;
        }

        public DateTime Date { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
    }
}
