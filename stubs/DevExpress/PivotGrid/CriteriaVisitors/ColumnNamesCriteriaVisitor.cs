// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.ColumnNamesCriteriaVisitor: lists the property names a criteria refers to.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public class ColumnNamesCriteriaVisitor : CriteriaPatcherBase {
		readonly List<string> names = new List<string>();
		public static IEnumerable<string> GetColumnNames(CriteriaOperator criteria) {
			ColumnNamesCriteriaVisitor visitor = new ColumnNamesCriteriaVisitor();
			visitor.Process(criteria);
			return visitor.names.Distinct().ToList();
		}
		public override CriteriaOperator Visit(OperandProperty theOperand) { names.Add(theOperand.PropertyName); return theOperand; }
	}
}
