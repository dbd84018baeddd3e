// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.ICustomFunctionOperatorFormattable: the members the parts call.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public interface ICustomFunctionOperatorFormattable : ICustomFunctionOperator {
		string Format(Type providerType, params string[] operands);
	}
}
