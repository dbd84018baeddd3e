/*
 * The pupil report. Its data source is a list of PupilreportViewModel; the report's band layout
 * was designer-made and is not part of this repository, so the report has no bands of its own,
 * only its title.
 */
namespace Selriro.Reporting.Pupil
{
    using DevExpress.XtraReports.UI;

    public class PupilReport : XtraReport
    {
        public PupilReport()
        {
            DisplayName = "Schülerbericht";
        }
    }
}
