// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.ColumnNamesCriteriaVisitor: the names of the properties (columns) a criteria reads.
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public class ColumnNamesCriteriaVisitor : CriteriaPatcherBase {
		readonly List<string> names = new List<string>();
		public static IEnumerable<string> GetColumnNames(CriteriaOperator criteria) {
			ColumnNamesCriteriaVisitor visitor = new ColumnNamesCriteriaVisitor();
			visitor.Process(criteria);
			return visitor.names;
		}
		public override CriteriaOperator Visit(OperandProperty theOperand) {
			if(!names.Contains(theOperand.PropertyName))
				names.Add(theOperand.PropertyName);
			return base.Visit(theOperand);
		}
	}
}
