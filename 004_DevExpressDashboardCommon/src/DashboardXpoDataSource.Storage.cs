// Own part of DashboardCommon's DashboardXpoDataSource, missing from the fragment: the data flow storage it fills in client mode.
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon {
	public partial class DashboardXpoDataSource {
		IDataFlowStorage storage;
	}
}
