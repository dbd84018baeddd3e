// Own type of DashboardCommon, missing from the fragment: the server side of an item for export: kind, view model, formatting, filter/selection/drill-down values, data and metadata, parameters.
using System.Collections;
using System.Collections.Generic;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon.Native {
	public class DashboardItemServerData {
		public string Type { get; set; }
		public DashboardItemViewModel ViewModel { get; set; }
		public ConditionalFormattingModel ConditionalFormattingModel { get; set; }
		public IList<DimensionFilterValues> FilterValues { get; set; }
		public IList SelectedValues { get; set; }
		public IList<DimensionFilterValues> DrillDownValues { get; set; }
		public IList<object> DrillDownState { get; set; }
		public CalculatedSliceData Data { get; set; }
		public MultiDimensionalMetadataDTO Metadata { get; set; }
		public IList<DashboardExportParametersValues> ParametersValues { get; set; }
	}
}
