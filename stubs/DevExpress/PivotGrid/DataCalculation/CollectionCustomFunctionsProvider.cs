// Stand-in for DevExpress.PivotGrid.DataCalculation.CollectionCustomFunctionsProvider: finds custom functions by name in a list.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.DataCalculation {
	public class CollectionCustomFunctionsProvider : ICustomFunctionsProvider {
		readonly List<ICustomFunctionOperator> functions;
		public CollectionCustomFunctionsProvider(IEnumerable<ICustomFunctionOperator> functions) { this.functions = functions.ToList(); }
		public ICustomFunctionOperator GetCustomFunction(string name) {
			return functions.FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
		}
	}
}
