// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.ResultColumn: a named, typed column of a query result with its values.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public class ResultColumn {
		public ResultColumn() { }
		public ResultColumn(ResultColumn column) : this(column.Name, column.PropertyType, column.Values) { }
		public ResultColumn(string name, Type type, object[] values) { Name = name; PropertyType = type; Values = values; }
		public string Name { get; set; }
		public Type PropertyType { get; set; }
		public object[] Values { get; set; }
		public virtual object Clone() { return new ResultColumn(this); }
	}
}
