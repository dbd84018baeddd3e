// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.OperationPatcherBase: copies a query graph node by node; links to columns of copied tables are redirected to the copies (TablesReplacer).
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class OperationPatcherBase : ITableOperationVisitor<OperationBase> {
		readonly Dictionary<OperationBase, OperationBase> tables = new Dictionary<OperationBase, OperationBase>();
		readonly Dictionary<TableSourceColumn, TableSourceColumn> columns = new Dictionary<TableSourceColumn, TableSourceColumn>();
		public OperationPatcherBase() { TablesReplacer = new LinkReplacer(this); }
		public SelectCriteriaPatcherBase TablesReplacer { get; }
		public void AddTableReplacement(OperationBase source, OperationBase target) { tables[source] = target; }
		protected OperationBase MakeFilterAction(OperationBase oldSource, OperationBase newSource, System.Func<OperationBase> action) {
			AddTableReplacement(oldSource, newSource);
			return action();
		}
		public virtual OperationBase Visit(SourceTableOperation sourceTable) { return sourceTable; }
		public virtual OperationBase Visit(MakeGroupingOperation grouping) {
			MakeGroupingOperation result = new MakeGroupingOperation(grouping.Operation.Accept(this));
			CopyColumns(grouping, result);
			return result;
		}
		public virtual OperationBase Visit(ToOneTableTablesJoinOperation join) {
			ToOneTableTablesJoinOperation result = new ToOneTableTablesJoinOperation(join.FromTable.Accept(this));
			foreach(ToOneTableJoin table in join.Tables) {
				OperationBase copy = table.Table.Accept(this);
				List<TableJoinPair> pairs = table.Joins.Select(p => new TableJoinPair(TablesReplacer.Process(p.OneTableColumn), (TableColumnLink)TablesReplacer.Process(p.SecondTableColumn))).ToList();
				result.AddTable(new ToOneTableJoin(copy, pairs) { JoinType = table.JoinType });
			}
			CopyColumns(join, result);
			return result;
		}
		public virtual OperationBase Visit(ConstantFieldsTablesJoinOperation join) {
			ConstantFieldsTablesJoinOperation result = new ConstantFieldsTablesJoinOperation();
			foreach(ConstantFieldsTableJoin table in join.Tables) {
				TableOperation copy = (TableOperation)table.Table.Accept(this);
				List<TableColumnLink> links = table.Joins.Select(l => (TableColumnLink)TablesReplacer.Process(l)).ToList();
				result.Tables.Add(new ConstantFieldsTableJoin(copy, links) { JoinType = table.JoinType });
			}
			CopyColumns(join, result);
			return result;
		}
		public virtual OperationBase Visit(FilterOperation filter) {
			OperationBase inner = filter.OperationBase.Accept(this);
			if(!filter.IsComplex)
				return new FilterOperation(inner, TablesReplacer.Process(filter.Condition));
			List<FilterOperationFilter> filters = filter.Filters.Select(f => new FilterOperationFilter(TablesReplacer.Process(f.Criteria), f.FilterContextType)).ToList();
			return new FilterOperation(inner, filters, filter.FilterContextType);
		}
		public virtual OperationBase Visit(SortOperation sort) {
			OperationBase inner = sort.OperationBase.Accept(this);
			return new SortOperation(inner, sort.Sorting.Select(s => new SortOperationItem(TablesReplacer.Process(s.Criteria), s.SortOrder)));
		}
		void CopyColumns(TableOperation source, TableOperation target) {
			AddTableReplacement(source, target);
			foreach(TableSourceColumn column in source.Operands)
				target.Operands.Add(CopyColumn(column));
			foreach(TableSourceColumn column in source.Grouping)
				target.Grouping.Add(CopyColumn(column));
		}
		TableSourceColumn CopyColumn(TableSourceColumn column) {
			TableSourceColumn copy;
			if(!columns.TryGetValue(column, out copy)) {
				copy = new TableSourceColumn(TablesReplacer.Process(column.Criteria));
				columns[column] = copy;
			}
			return copy;
		}
		class LinkReplacer : SelectCriteriaPatcherBase {
			readonly OperationPatcherBase owner;
			public LinkReplacer(OperationPatcherBase owner) { this.owner = owner; }
			public override CriteriaOperator Visit(TableColumnLink link) {
				OperationBase table;
				if(link.Table == null || !owner.tables.TryGetValue(link.Table, out table))
					return link;
				TableSourceColumn column;
				if(link.Column == null || !owner.columns.TryGetValue(link.Column, out column))
					column = link.Column;
				return new TableColumnLink(table as TableOperation ?? link.Table, column);
			}
		}
	}
}
