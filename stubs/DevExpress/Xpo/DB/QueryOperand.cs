// Stand-in for DevExpress.Xpo.DB.QueryOperand: a column of a query node.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.Xpo.DB {
	public class QueryOperand : CriteriaOperator {
		public QueryOperand() { }
		public QueryOperand(string columnName, string nodeAlias) {
			ColumnName = columnName;
			NodeAlias = nodeAlias;
		}
		public QueryOperand(string columnName, string nodeAlias, DBColumnType columnType) : this(columnName, nodeAlias) { ColumnType = columnType; }
		public string ColumnName { get; set; }
		public DBColumnType ColumnType { get; set; }
		public string NodeAlias { get; set; }
		public override string ToString() { return string.IsNullOrEmpty(NodeAlias) ? "[" + ColumnName + "]" : "[" + NodeAlias + "." + ColumnName + "]"; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) { return ((IQueryCriteriaVisitor<T>)visitor).Visit(this); }
	}
}
