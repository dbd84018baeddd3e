/*
 * Supplies a multidimensional data source whose clone factory returns this derived type. Copies
 * made through CreateInstance therefore keep this class's overrides and reuse the original's
 * metadata and custom functions provider.
 */
using DevExpress.DataProcessing;
using DevExpress.PivotGrid.CustomFunctions;
using DevExpress.PivotGrid.DataCalculation;
using DevExpress.PivotGrid.OLAP;
using DevExpress.PivotGrid.OLAP.AdoWrappers;
using DevExpress.PivotGrid.QueryMode;
using DevExpress.XtraPivotGrid;
using DevExpress.Data.Filtering;

namespace DevExpress.DashboardCommon.DataProcessing {
    class DashboardPivotGridAdomdDataSource : PivotGridAdomdDataSource {
        public DashboardPivotGridAdomdDataSource(ICustomFunctionsProvider customFunctionsProvider) : base(customFunctionsProvider) { }
        public DashboardPivotGridAdomdDataSource(OLAPMetadata metadata, AdomdVersion version, ICustomFunctionsProvider customFunctionsProvider)
            : base(metadata, version, customFunctionsProvider) { }
        public DashboardPivotGridAdomdDataSource(OLAPMetadata metadata, ICustomFunctionsProvider customFunctionsProvider) : base(metadata, customFunctionsProvider) { }
        protected override QueryDataSource<OLAPCubeColumn> CreateInstance() {
            // When a version is present, the clone receives it. Otherwise the constructor without
            // a version is used, so the clone never gets a version the original lacked.
            if(version.HasValue)
                return new DashboardPivotGridAdomdDataSource(base.OLAPMetadata, version.Value, base.CustomFunctionsProvider);
            return new DashboardPivotGridAdomdDataSource(base.OLAPMetadata, base.CustomFunctionsProvider);
        }
    }
}
