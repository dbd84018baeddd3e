/*
 * An export column that adds the range label text shown in the label row.
 */
namespace DevExpress.DashboardExport {
    using DevExpress.XtraExport.Helpers;

    public class DateFilterExportColumn : DashboardColumnImplementer {
        public string DateFilterTypeText { get; set; }
    }
}
