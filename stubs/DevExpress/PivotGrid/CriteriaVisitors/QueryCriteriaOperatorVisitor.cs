// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.QueryCriteriaOperatorVisitor: keeps the parts of a criteria that name the given fields; here it hands the criteria on.
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public class QueryCriteriaOperatorVisitor {
		public QueryCriteriaOperatorVisitor(IDictionary<string, string> fieldNames) {
			FieldNames = fieldNames;
		}
		public IDictionary<string, string> FieldNames { get; private set; }
		public CriteriaOperator Process(CriteriaOperator criteria) {
			return criteria;
		}
	}
}
