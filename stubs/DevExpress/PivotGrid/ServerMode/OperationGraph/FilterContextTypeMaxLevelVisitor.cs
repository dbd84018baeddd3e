// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.FilterContextTypeMaxLevelVisitor: the highest filter context level of the filters in a query graph.
using System.Linq;
using DevExpress.DataProcessing;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class FilterContextTypeMaxLevelVisitor : ITableOperationVisitor<FilterContextType> {
		static FilterContextType Max(FilterContextType a, FilterContextType b) { return (int)a >= (int)b ? a : b; }
		public FilterContextType Visit(SourceTableOperation sourceTable) { return FilterContextType.None; }
		public FilterContextType Visit(MakeGroupingOperation grouping) { return grouping.Operation.Accept(this); }
		public FilterContextType Visit(ToOneTableTablesJoinOperation join) { return join.Tables.Aggregate(join.FromTable.Accept(this), (m, t) => Max(m, t.Table.Accept(this))); }
		public FilterContextType Visit(ConstantFieldsTablesJoinOperation join) { return join.Tables.Aggregate(FilterContextType.None, (m, t) => Max(m, t.Table.Accept(this))); }
		public FilterContextType Visit(FilterOperation filter) { return Max(filter.FilterContextType, filter.OperationBase.Accept(this)); }
		public FilterContextType Visit(SortOperation sort) { return sort.OperationBase.Accept(this); }
	}
}
