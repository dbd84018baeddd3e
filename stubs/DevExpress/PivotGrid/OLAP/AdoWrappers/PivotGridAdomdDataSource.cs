// Stand-in for DevExpress.PivotGrid.OLAP.AdoWrappers.PivotGridAdomdDataSource: an OLAP data source over ADOMD with its cube metadata and optional client version.
using DevExpress.PivotGrid.DataCalculation;
namespace DevExpress.PivotGrid.OLAP.AdoWrappers {
	public class PivotGridAdomdDataSource : QueryDataSource<OLAPCubeColumn> {
		protected AdomdVersion? version;
		public bool Connected { get; set; }
		public PivotGridAdomdDataSource(ICustomFunctionsProvider customFunctionsProvider) : base(customFunctionsProvider) { }
		public PivotGridAdomdDataSource(OLAPMetadata metadata, AdomdVersion version, ICustomFunctionsProvider customFunctionsProvider) : base(customFunctionsProvider) {
			OLAPMetadata = metadata;
			this.version = version;
		}
		public PivotGridAdomdDataSource(OLAPMetadata metadata, ICustomFunctionsProvider customFunctionsProvider) : base(customFunctionsProvider) { OLAPMetadata = metadata; }
		public OLAPMetadata OLAPMetadata { get; }
		protected override QueryDataSource<OLAPCubeColumn> CreateInstance() {
			return version.HasValue ? new PivotGridAdomdDataSource(OLAPMetadata, version.Value, CustomFunctionsProvider) : new PivotGridAdomdDataSource(OLAPMetadata, CustomFunctionsProvider);
		}
	}
}
