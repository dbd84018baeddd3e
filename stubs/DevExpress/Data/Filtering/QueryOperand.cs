// Stand-in for DevExpress.Data.Filtering.QueryOperand: a column of a query node.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.Data.Filtering {
	public class QueryOperand : CriteriaOperator {
		public QueryOperand() { }
		public QueryOperand(string columnName, string nodeAlias) {
			ColumnName = columnName;
			NodeAlias = nodeAlias;
		}
		public string ColumnName { get; set; }
		public string NodeAlias { get; set; }
		public override string ToString() { return string.IsNullOrEmpty(NodeAlias) ? "[" + ColumnName + "]" : "[" + NodeAlias + "." + ColumnName + "]"; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) { return ((IQueryCriteriaVisitor<T>)visitor).Visit(this); }
	}
}
