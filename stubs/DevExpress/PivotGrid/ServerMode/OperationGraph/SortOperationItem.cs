// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.SortOperationItem: an expression to sort by and its order.
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class SortOperationItem {
		public SortOperationItem(CriteriaOperator criteria, SortingDirection sortOrder) {
			Criteria = criteria;
			SortOrder = sortOrder;
		}
		public CriteriaOperator Criteria { get; set; }
		public SortingDirection SortOrder { get; set; }
	}
}
