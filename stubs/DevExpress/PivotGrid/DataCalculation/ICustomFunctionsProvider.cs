// Stand-in for DevExpress.PivotGrid.DataCalculation.ICustomFunctionsProvider: the members the parts call.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.DataCalculation {
	public interface ICustomFunctionsProvider {
		ICustomFunctionOperator GetCustomFunction(string name);
	}
}
