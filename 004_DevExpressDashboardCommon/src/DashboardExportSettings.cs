/*
 * Holds one process-wide export compatibility mode, which starts as Restricted when SecurityHelper
 * denies unmanaged code or GetHdc use, else the enum default.
 */
using DevExpress.Data.Helpers;
namespace DevExpress.DashboardCommon {
	public static class DashboardExportSettings {
		static DashboardExportCompatibilityMode mode;
		public static DashboardExportCompatibilityMode CompatibilityMode {
			get { return mode; }
			set { mode = value; }
		}
		static DashboardExportSettings() {
			if(!SecurityHelper.IsUnmanagedCodeGrantedAndCanUseGetHdc ) {
				mode = DashboardExportCompatibilityMode.Restricted;
			}
		}
	}
}
