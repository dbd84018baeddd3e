/*
 * Defines a scan progress report and an extension that posts text-only reports through an
 * IProgress.
 */
namespace SeatingPlans
{
    using System;
    using System.Net;

    public static class ProgressExtensions
    {
        public static void ReportText(this IProgress<ScanProgress> progress, string text)
        {
            // NewFoundIP stays null and Progress stays 0 in these reports.
            progress.Report(new ScanProgress { ProgressText = text });
        }
    }

    public class ScanProgress
    {
        public IPAddress NewFoundIP { get; set; }
        public int Progress { get; set; }
        public string ProgressText { get; set; }
    }


}
