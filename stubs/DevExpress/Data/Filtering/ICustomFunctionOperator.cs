// Stand-in for DevExpress.Data.Filtering.ICustomFunctionOperator: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public interface ICustomFunctionOperator {
		string Name { get; }
		object Evaluate(params object[] operands);
		Type ResultType(params Type[] operands);
	}
}
