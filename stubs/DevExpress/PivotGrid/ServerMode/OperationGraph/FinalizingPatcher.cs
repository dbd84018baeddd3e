// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.FinalizingPatcher: walks a query graph in place and lets a subclass patch each table operation.
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public abstract class FinalizingPatcher : ITableOperationVisitor<OperationBase> {
		protected abstract void Patch(TableOperation table);
		public OperationBase Visit(SourceTableOperation sourceTable) { return sourceTable; }
		public OperationBase Visit(MakeGroupingOperation grouping) {
			grouping.Operation = grouping.Operation.Accept(this);
			Patch(grouping);
			return grouping;
		}
		public OperationBase Visit(ToOneTableTablesJoinOperation join) {
			join.FromTable = join.FromTable.Accept(this);
			foreach(ToOneTableJoin table in join.Tables)
				table.Table = table.Table.Accept(this);
			Patch(join);
			return join;
		}
		public OperationBase Visit(ConstantFieldsTablesJoinOperation join) {
			foreach(ConstantFieldsTableJoin table in join.Tables)
				table.Table = (TableOperation)table.Table.Accept(this);
			Patch(join);
			return join;
		}
		public OperationBase Visit(FilterOperation filter) {
			filter.OperationBase = filter.OperationBase.Accept(this);
			return filter;
		}
		public OperationBase Visit(SortOperation sort) {
			sort.OperationBase = sort.OperationBase.Accept(this);
			return sort;
		}
	}
}
