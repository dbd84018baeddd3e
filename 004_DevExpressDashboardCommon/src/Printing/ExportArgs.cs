// Own type of DashboardCommon, missing from the fragment: what an export is run with: export information, the exporter, the URI resolver and the target stream.
using System.IO;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon.Printing {
	public class ExportArgs {
		public ExportInfo ExportInfo { get; set; }
		public IDashboardExporter Exporter { get; set; }
		public IExportUriResolver UriResolver { get; set; }
		public Stream Stream { get; set; }
	}
}
