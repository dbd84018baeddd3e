/*
 * The series entry a reported mark belongs to.
 */
namespace Selriro.Reporting
{
    using System;

    public class ReportSerialInput
    {
        /// <summary>
        /// All four values are fixed here and none has a setter, so one instance can be shared by
        /// the ReportMark objects of a series.
        /// </summary>
        public ReportSerialInput(string title, string description, string remark, DateTime date)
        {
            Title = title;
            Description = description;
            Remark = remark;
            Date = date;
        }

        public string Title { get; }

        public string Description { get; }

        public string Remark { get; }

        public DateTime Date { get; }
    }
}
