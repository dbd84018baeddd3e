// Stand-in for DevExpress.Data.IParameter: a named, typed parameter value.
using System;
namespace DevExpress.Data {
	public interface IParameter {
		string Name { get; }
		Type Type { get; }
		object Value { get; set; }
	}
}
