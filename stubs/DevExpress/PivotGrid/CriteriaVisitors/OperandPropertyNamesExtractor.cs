// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.OperandPropertyNamesExtractor: the names of the properties a criteria reads (as ColumnNamesCriteriaVisitor collects them).
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public static class OperandPropertyNamesExtractor {
		public static IEnumerable<string> GetOperandPropertiesNames(CriteriaOperator criteria) {
			return ColumnNamesCriteriaVisitor.GetColumnNames(criteria);
		}
	}
}
