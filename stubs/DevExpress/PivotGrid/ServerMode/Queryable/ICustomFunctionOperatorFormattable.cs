// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.ICustomFunctionOperatorFormattable: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public interface ICustomFunctionOperatorFormattable {
		string Format(Type providerType, params string[] operands);
	}
}
