/*
 * An export row, flagged when it holds range labels instead of values.
 */
namespace DevExpress.DashboardExport {
    public class DateFilterExportRow : DashboardRowImplementer {
        public bool IsDateFilterTypeRow { get; set; }
    }
}
