/*
 * The class entries report. Its data source is a ClassEntryMainReportDatasource; the report's
 * band layout was designer-made and is not part of this repository, so the report defines no
 * bands of its own; it carries its title.
 */
namespace Selriro.Reporting
{
    using DevExpress.XtraReports.UI;

    public class ClassEntryMainReport : XtraReport
    {
        public ClassEntryMainReport()
        {
            DisplayName = "Klasseneinträge";
        }
    }
}
