// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.ITableOperationVisitor: visits the operations of a query graph.
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public interface ITableOperationVisitor<T> {
		T Visit(SourceTableOperation sourceTable);
		T Visit(MakeGroupingOperation grouping);
		T Visit(ToOneTableTablesJoinOperation join);
		T Visit(ConstantFieldsTablesJoinOperation join);
		T Visit(FilterOperation filter);
		T Visit(SortOperation sort);
	}
}
