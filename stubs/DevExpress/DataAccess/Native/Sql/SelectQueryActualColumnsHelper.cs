// Stand-in for DevExpress.DataAccess.Native.Sql.SelectQueryActualColumnsHelper<T>: turns the columns of a select query into results of type T, keeping the names already used.
using System.Collections.Generic;
using DevExpress.DataAccess.Native.Sql.ConnectionProviders;
using DevExpress.Xpo.DB;
namespace DevExpress.DataAccess.Native.Sql {
	public abstract class SelectQueryActualColumnsHelper<T> {
		protected SelectQueryActualColumnsHelper(object owner, object context, SelectQuery query, Dictionary<string, DBTable> tables) {
			Query = query;
			Tables = tables;
		}
		protected SelectQuery Query { get; }
		protected Dictionary<string, DBTable> Tables { get; }
		protected HashSet<string> Existing { get; } = new HashSet<string>();
		protected abstract T GetResult(AliasedBase aliased);
		protected abstract T GetResult(Table table, DBColumn dbColumn);
		protected static string GetUniqueName(string tableName, DBColumn column, HashSet<string> existing) {
			string name = column.Name;
			for(int i = 1; existing.Contains(name); i++)
				name = tableName + "_" + column.Name + (i > 1 ? i.ToString() : string.Empty);
			return name;
		}
		public IEnumerable<T> GetActualQueryColumns() {
			foreach(AliasedBase column in Query.Columns) {
				Existing.Add(column.ActualName);
				yield return GetResult(column);
			}
		}
	}
}
