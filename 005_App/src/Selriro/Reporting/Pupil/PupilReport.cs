/*
 * The pupil report. Its data source is a list of PupilreportViewModel; the report's band layout
 * was designer-made and is not part of this repository, so the report defines no bands of its own.
 */
namespace Selriro.Reporting.Pupil
{
    using DevExpress.XtraReports.UI;

    public class PupilReport : XtraReport
    {
    }
}
