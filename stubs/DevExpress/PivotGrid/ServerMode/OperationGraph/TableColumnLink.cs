// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.TableColumnLink: an expression node that refers to a column of another table operation.
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class TableColumnLink : CriteriaOperator {
		public TableColumnLink(TableOperation table, TableSourceColumn column) {
			Table = table;
			Column = column;
		}
		public TableOperation Table { get; set; }
		public TableSourceColumn Column { get; set; }
		public TableColumnLink Clone() { return new TableColumnLink(Table, Column); }
		public void Change(TableOperation table, TableSourceColumn column) {
			Table = table;
			Column = column;
		}
		public override T Accept<T>(ICriteriaVisitor<T> visitor) { return ((ISelectCriteriaVisitor<T>)visitor).Visit(this); }
		public override bool Equals(object obj) {
			TableColumnLink other = obj as TableColumnLink;
			return other != null && ReferenceEquals(other.Table, Table) && ReferenceEquals(other.Column, Column);
		}
		public override int GetHashCode() { return (Table == null ? 0 : Table.GetHashCode()) ^ (Column == null ? 0 : Column.GetHashCode()); }
		public override string ToString() { return "Link(" + CriteriaOperator.ToString(Column == null ? null : Column.Criteria) + ")"; }
	}
}
