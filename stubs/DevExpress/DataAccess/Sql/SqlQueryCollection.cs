// Stand-in for DevExpress.DataAccess.Sql.SqlQueryCollection: the queries of an SQL data source, also found by name.
using System.Collections.ObjectModel;
using System.Linq;
namespace DevExpress.DataAccess.Sql {
	public class SqlQueryCollection : Collection<SqlQuery> {
		public SqlQuery this[string name] { get { return this.FirstOrDefault(query => query.Name == name); } }
		public bool ContainsName(string name) { return this.Any(query => query.Name == name); }
	}
}
