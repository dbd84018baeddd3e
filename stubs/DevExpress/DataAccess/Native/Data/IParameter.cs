// Stand-in for DevExpress.DataAccess.Native.Data.IParameter: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Data {
	public interface IParameter {
		object Value { get; set; }
	}
}
