// Own type of DashboardCommon, missing from the fragment: one aggregate-in-context query of a server-mode query graph: its criteria column, grouping dimensions, filter level and the link that reads its result.
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using DevExpress.PivotGrid.ServerMode.OperationGraph;
namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
	class AggrcOperandQuery {
		public AggrcOperandQuery(CriteriaOperator criteria, DimensionList dimensions, FilterContextType filterContextType) {
			CriteriaQueryColumn = new TableSourceColumn(criteria);
			Dimensions = dimensions;
			FilterContextType = filterContextType;
			TableColumnLink = new TableColumnLink(null, CriteriaQueryColumn);
		}
		public TableSourceColumn CriteriaQueryColumn { get; private set; }
		public DimensionList Dimensions { get; private set; }
		public FilterContextType FilterContextType { get; private set; }
		public TableColumnLink TableColumnLink { get; private set; }
	}
}
