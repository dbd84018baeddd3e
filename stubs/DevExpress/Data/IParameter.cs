// Stand-in for DevExpress.Data.IParameter: a named, typed parameter value.
using System;
using System.Collections.Generic;
namespace DevExpress.Data {
	public interface IParameter {
		object Value { get; set; }
	}
}
