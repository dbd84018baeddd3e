// Own type of DashboardCommon, missing from the fragment: the pivot grid data the dashboard fills filter items from.
using DevExpress.XtraPivotGrid.Data;
namespace DevExpress.DashboardCommon.Native {
	public class DashboardPivotGridData : PivotGridData {
		public DashboardPivotGridData(bool isServer) {
			IsServer = isServer;
		}
		public bool IsServer { get; private set; }
	}
}
