// Own type of DashboardCommon, missing from the fragment: the connection of an OLAP data source and the OLAP data source it opened.
using DevExpress.PivotGrid.OLAP.AdoWrappers;
namespace DevExpress.DashboardCommon.Native {
	public class OlapConnection {
		public string ConnectionName { get; set; }
		public PivotGridAdomdDataSource OlapDataSource { get; set; }
	}
}
