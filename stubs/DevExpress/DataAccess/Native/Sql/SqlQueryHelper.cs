// Stand-in for DevExpress.DataAccess.Native.Sql.SqlQueryHelper: builds the select statement and the result schema of a select query (from the query's tables and columns; no SQL builder).
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.DataAccess.Native.Sql.ConnectionProviders;
using DevExpress.DataAccess.Sql;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
namespace DevExpress.DataAccess.Native.Sql {
	public static class SqlQueryHelper {
		public static SelectStatement BuildSelectStatement(SelectQuery query, DBSchema schema, ISqlGeneratorFormatter formatter, IEnumerable<IParameter> parameters) {
			// Only the first table is used and the formatter and parameters are ignored, so the
			// statement holds none of the query's columns, joins, filter or sorting, which a
			// statement built for the query would carry.
			Table table = query.Tables.FirstOrDefault();
			return new SelectStatement(table == null ? null : FindTable(schema, table.Name), table == null ? null : table.ActualName);
		}
		public static object GetDataSchema(SelectQuery query, DBSchema schema, SqlDataConnection connection, ConnectionOptions options, IEnumerable<IParameter> parameters) {
			ResultTable result = new ResultTable();
			foreach(Table table in query.Tables) {
				DBTable dbTable = FindTable(schema, table.Name);
				if(dbTable == null) throw new TableNotInSchemaValidationException(table.Name);
				result.Columns.AddRange(dbTable.Columns.Select(c => new ResultColumn(c.Name, DBColumn.GetType(c.ColumnType), new object[0])));
			}
			return result;
		}
		static DBTable FindTable(DBSchema schema, string name) {
			return (schema.Tables ?? new DBTable[0]).Concat(schema.Views ?? new DBTable[0]).FirstOrDefault(t => t.Name == name);
		}
	}
}
