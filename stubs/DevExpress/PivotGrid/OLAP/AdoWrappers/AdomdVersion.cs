// Stand-in for DevExpress.PivotGrid.OLAP.AdoWrappers.AdomdVersion: the version of the ADOMD client a data source talks to.
namespace DevExpress.PivotGrid.OLAP.AdoWrappers {
	public struct AdomdVersion {
	}
}
