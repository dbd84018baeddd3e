// Stand-in for DevExpress.Data.Parameter: a named, typed value.
using System;
namespace DevExpress.Data {
	public class Parameter : IParameter {
		public Parameter() { }
		public Parameter(string name, Type type, object value) {
			Name = name;
			Type = type;
			Value = value;
		}
		public string Name { get; set; }
		public Type Type { get; set; }
		public object Value { get; set; }
	}
}
