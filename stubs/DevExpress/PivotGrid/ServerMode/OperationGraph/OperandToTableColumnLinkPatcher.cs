// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.OperandToTableColumnLinkPatcher: replaces property operands with links to the columns of an operation that carry the same criteria.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class OperandToTableColumnLinkPatcher : OuterCriteriaPatcherBase, ISelectCriteriaVisitor<CriteriaOperator> {
		readonly OperationBase operation;
		public OperandToTableColumnLinkPatcher(OperationBase operation) { this.operation = operation; }
		public override CriteriaOperator Visit(OperandProperty theOperand) {
			TableOperation table = operation as TableOperation;
			TableSourceColumn column = table?.Operands.FirstOrDefault(c => c.Criteria is OperandProperty && ((OperandProperty)c.Criteria).PropertyName == theOperand.PropertyName);
			return column != null ? new TableColumnLink(table, column) : (CriteriaOperator)theOperand;
		}
		public CriteriaOperator Visit(TableColumnLink link) { return link; }
		public CriteriaOperator Visit(AliasedCriteriaOperator aliased) { return aliased; }
	}
}
