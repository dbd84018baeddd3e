// Stand-in for DevExpress.DataAccess.Native.Sql.TableNotInSchemaValidationException: a query names a table the schema lacks.
using System;
namespace DevExpress.DataAccess.Native.Sql {
	public class TableNotInSchemaValidationException : Exception {
		public TableNotInSchemaValidationException(string tableName) : base("The schema does not contain the table " + tableName + ".") { TableName = tableName; }
		public string TableName { get; }
	}
}
