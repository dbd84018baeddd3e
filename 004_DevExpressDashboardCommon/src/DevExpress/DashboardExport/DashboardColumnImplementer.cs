// Own type of DashboardCommon, missing from the fragment: a column of an exported dashboard item (the counterpart of DashboardRowImplementer).
using DevExpress.XtraExport.Helpers;
namespace DevExpress.DashboardExport {
	public class DashboardColumnImplementer {
		public string Header { get; set; }
		public int LogicalPosition { get; set; }
		public FormatSettings FormatSettings { get; set; }
	}
}
