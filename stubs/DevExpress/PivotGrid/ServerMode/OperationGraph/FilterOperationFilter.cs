// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.FilterOperationFilter: one condition of a filter operation and the filter contexts it belongs to.
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class FilterOperationFilter {
		public FilterOperationFilter(CriteriaOperator criteria, FilterContextType filterContextType) {
			Criteria = criteria;
			FilterContextType = filterContextType;
		}
		public CriteriaOperator Criteria { get; set; }
		public FilterContextType FilterContextType { get; set; }
	}
}
