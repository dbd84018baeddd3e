// Stand-in for DevExpress.Xpo.DB.JoinNode: a table under an alias, joined by a condition, with its own joined nodes.
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.Native.Sql;
namespace DevExpress.Xpo.DB {
	public class JoinNode {
		public JoinNode() { }
		public JoinNode(DBTable table, string alias, JoinType type) {
			Table = table;
			Alias = alias;
			Type = type;
		}
		public DBTable Table { get; set; }
		public string Alias { get; set; }
		public JoinType Type { get; set; }
		public CriteriaOperator Condition { get; set; }
		public JoinNodeCollection SubNodes { get; } = new JoinNodeCollection();
	}
}
