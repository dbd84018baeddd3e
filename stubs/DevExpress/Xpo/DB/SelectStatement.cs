// Stand-in for DevExpress.Xpo.DB.SelectStatement: a SELECT over a node tree: columns, grouping, sorting and the WHERE condition (Condition).
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.Native.Sql;
namespace DevExpress.Xpo.DB {
	public class SelectStatement : JoinNode {
		public SelectStatement() { }
		public SelectStatement(DBTable table, string alias) : base(table, alias, JoinType.Inner) { }
		public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
		public List<CriteriaOperator> GroupProperties { get; } = new List<CriteriaOperator>();
		public List<SortingColumn> SortProperties { get; } = new List<SortingColumn>();
		public int TopSelectedRecords { get; set; }
		public int SkipSelectedRecords { get; set; }
	}
}
