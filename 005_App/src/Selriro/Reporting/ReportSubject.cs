/*
 * A subject in the pupil report (Id -1: the general, subject-independent part): its pupil entries
 * by kind, its marks by category, its final marks and the calculated average.
 */
namespace Selriro.Reporting
{
    using System.Collections.Generic;

    public class ReportSubject
    {
        public ReportSubject(int id, string title)
        {
            Id = id;
            Title = title;
        }

        public int Id { get; }

        public string Title { get; set; }

        public List<ReportPupilEntryCategory> PupilEntryCategories { get; } = new List<ReportPupilEntryCategory>();

        public List<ReportMarkCategory> MarkCategories { get; } = new List<ReportMarkCategory>();

        public List<ReportFinalmark> Finalmarks { get; } = new List<ReportFinalmark>();

        public ReportCalculatedMark CalculatedMark { get; } = new ReportCalculatedMark();
    }
}
