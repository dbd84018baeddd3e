// Own type of DashboardCommon, missing from the fragment: the client state of one dashboard item the data service works from: parameters, filters from master items, drill-down, expanding, map clustering, selected element.
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
namespace DevExpress.DashboardCommon {
	public class StateModel {
		public IEnumerable<DashboardParameterModel> Parameters { get; set; }
		public IEnumerable<ItemFilterModel> Filters { get; set; }
		public IList<object> DrilldownValues { get; set; }
		public ExpandingModel ExpandingModel { get; set; }
		public MapClusterizationStateModel ClusterizationInfo { get; set; }
		public int SelectedElementIndex { get; set; }
		public bool ReduceHugeData { get; set; }
	}
}
