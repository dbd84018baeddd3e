// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.TableLinksCollector: the columns of a source table that the criteria of a query graph link to.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class TableLinksCollector {
		readonly SourceTableOperation source;
		public TableLinksCollector(SourceTableOperation source) { this.source = source; }
		public List<TableSourceColumn> Collect(OperationBase operation) {
			List<CriteriaOperator> criteria = new List<CriteriaOperator>();
			Gather(operation, criteria);
			return TableOperation.CollectLinks(criteria).Where(l => l.Table == (OperationBase)source && l.Column != null).Select(l => l.Column).Distinct().ToList();
		}
		static void Gather(OperationBase operation, List<CriteriaOperator> criteria) {
			TableOperation table = operation as TableOperation;
			if(table != null) criteria.AddRange(table.Operands.Concat(table.Grouping).Select(c => c.Criteria));
			if(operation is MakeGroupingOperation grouping) Gather(grouping.Operation, criteria);
			else if(operation is ToOneTableTablesJoinOperation join) { Gather(join.FromTable, criteria); foreach(ToOneTableJoin t in join.Tables) { Gather(t.Table, criteria); criteria.AddRange(t.Joins.Select(j => j.OneTableColumn)); } }
			else if(operation is ConstantFieldsTablesJoinOperation constJoin) foreach(ConstantFieldsTableJoin t in constJoin.Tables) Gather(t.Table, criteria);
			else if(operation is FilterOperation filter) { criteria.Add(filter.Condition); Gather(filter.OperationBase, criteria); }
			else if(operation is SortOperation sort) { criteria.AddRange(sort.Sorting.Select(s => s.Criteria)); Gather(sort.OperationBase, criteria); }
		}
	}
}
