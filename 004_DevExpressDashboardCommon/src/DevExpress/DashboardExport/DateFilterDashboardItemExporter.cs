/*
 * Provides the printable component for a date filter item, built from the server data, the client
 * state and a font info. A font info with no value is replaced by a default one in the
 * constructor.
 */
namespace DevExpress.DashboardExport {
    using DevExpress.DashboardCommon;
    using DevExpress.DashboardCommon.Printing;
    using DevExpress.XtraPrinting;

    public class DateFilterDashboardItemExporter : DashboardItemExporter {
        DashboardFontInfo fontInfo;
        DateFilterPrinter printer;

        public DateFilterDashboardItemExporter(DashboardExportMode mode, DashboardItemExportData data, DashboardFontInfo fontInfo)
            : base(mode, data) {
            this.fontInfo = FontHelper.HasValue(fontInfo) ? fontInfo : new DashboardFontInfo();
        }

        public override IPrintable PrintableComponent {
            get {
                // The printer is created on first access and then reused, so it uses ServerData
                // and ClientState as they were at that first call.
                if (printer == null) {
                    printer = new DateFilterPrinter(ServerData, ClientState, fontInfo);
                }
                return printer;
            }
        }
    }
}
