// Stand-in for DevExpress.DataAccess.Parameter: a named, typed parameter value.
using System;
using System.Collections.Generic;
using DevExpress.Data;
namespace DevExpress.DataAccess {
	public class Parameter : IParameter {
		public Parameter() { }
		public Parameter(string name, Type type, object value) { Name = name; Type = type; Value = value; }
		public string Name { get; set; }
		public Type Type { get; set; }
		public object Value { get; set; }
	}
}
