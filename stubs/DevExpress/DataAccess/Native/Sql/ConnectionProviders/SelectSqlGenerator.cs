// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.SelectSqlGenerator: writes a SelectStatement as SQL through a dialect formatter.
using System;
using System.Globalization;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.ServerMode.OperationGraph;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public class SelectSqlGenerator : ISelectCriteriaVisitor<string> {
		protected readonly ISqlGeneratorFormatter formatter;
		public SelectSqlGenerator(ISqlGeneratorFormatter formatter) { this.formatter = formatter; }
		protected SelectStatement Root { get; private set; }
		public Query GenerateSql(SelectStatement root) {
			Root = root;
			return new Query(InternalGenerateSql());
		}
		public string Process(CriteriaOperator criteria) { return ReferenceEquals(criteria, null) ? null : criteria.Accept(this); }
		protected virtual string InternalGenerateSql() { return Select(Root); }
		string Select(SelectStatement node) {
			string sql = "select " + (node.Operands.Count == 0 ? "*" : string.Join(", ", node.Operands.Select(Process))) + " from " + From(node);
			if(!ReferenceEquals(node.Condition, null)) sql += " where " + Process(node.Condition);
			if(node.GroupProperties.Count > 0) sql += " group by " + string.Join(", ", node.GroupProperties.Select(Process));
			if(node.SortProperties.Count > 0) sql += " order by " + string.Join(", ", node.SortProperties.Select(s => Process(s.Property) + (s.Direction == SortingDirection.Descending ? " desc" : " asc")));
			return sql;
		}
		string From(JoinNode node) {
			string sql = Table(node);
			foreach(JoinNode sub in node.SubNodes)
				sql += (sub.Type == JoinType.Inner ? " inner join " : " left join ") + From(sub) + " on " + (Process(sub.Condition) ?? "1=1");
			return sql;
		}
		string Table(JoinNode node) {
			DBProjection projection = node.Table as DBProjection;
			string table = projection != null ? "(" + Select(projection.Projection) + ")" : node.Table == null ? null : formatter.FormatColumn(node.Table.Name);
			return table == null ? node.Alias : table + " " + node.Alias;
		}
		public string Visit(BinaryOperator theOperator) { return formatter.FormatBinary(theOperator.OperatorType, Process(theOperator.LeftOperand), Process(theOperator.RightOperand)); }
		public string Visit(UnaryOperator theOperator) { return formatter.FormatUnary(theOperator.OperatorType, Process(theOperator.Operand)); }
		public string Visit(InOperator theOperator) { return Process(theOperator.LeftOperand) + " in (" + string.Join(",", theOperator.Operands.Select(Process)) + ")"; }
		public string Visit(GroupOperator theOperator) { return "(" + string.Join(theOperator.OperatorType == GroupOperatorType.And ? " and " : " or ", theOperator.Operands.Select(Process)) + ")"; }
		public string Visit(OperandValue theOperand) {
			object value = theOperand.Value;
			if(value == null) return "null";
			if(value is string) return "N'" + ((string)value).Replace("'", "''") + "'";
			if(value is bool) return (bool)value ? "1" : "0";
			if(value is DateTime) return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
			IFormattable formattable = value as IFormattable;
			return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
		}
		public string Visit(FunctionOperator theOperator) { return theOperator.OperatorType + "(" + string.Join(", ", theOperator.Operands.Select(Process)) + ")"; }
		public string Visit(QueryOperand theOperand) { return string.IsNullOrEmpty(theOperand.NodeAlias) ? formatter.FormatColumn(theOperand.ColumnName) : theOperand.NodeAlias + "." + formatter.FormatColumn(theOperand.ColumnName); }
		public string Visit(QuerySubQueryContainer theOperand) { return theOperand.AggregateType + "(" + Process(theOperand.AggregateProperty) + ")"; }
		public string Visit(TableColumnLink link) { throw new InvalidOperationException("A column link must be resolved before SQL is written."); }
		public string Visit(AliasedCriteriaOperator aliased) { return AliasedCriteriaOperator.Visit(aliased, this, formatter); }
	}
}
