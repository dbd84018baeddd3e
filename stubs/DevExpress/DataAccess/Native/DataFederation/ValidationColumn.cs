// Stand-in for DevExpress.DataAccess.Native.DataFederation.ValidationColumn: a column name and type for query validation.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public class ValidationColumn : IValidationColumn {
		public ValidationColumn(string name, Type type) { Name = name; Type = type; }
		public string Name { get; }
		public Type Type { get; }
	}
}
