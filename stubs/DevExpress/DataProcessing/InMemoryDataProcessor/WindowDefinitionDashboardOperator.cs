// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.WindowDefinitionDashboardOperator: builds a w call (expression, partition criteria, then OrderBy of Asc/Desc items), the current form of the w_leg window definition.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public static class WindowDefinitionDashboardOperator {
		public const string DefaultOperatorName = "w";
		public static CriteriaOperator New(CriteriaOperator expression, IEnumerable<CriteriaOperator> addressing, IEnumerable<Tuple<CriteriaOperator, SortOrder>> sorting) {
			List<CriteriaOperator> operands = new List<CriteriaOperator> { expression };
			operands.AddRange(addressing);
			List<CriteriaOperator> sortItems = (sorting ?? Enumerable.Empty<Tuple<CriteriaOperator, SortOrder>>())
				.Select(s => (CriteriaOperator)new FunctionOperator(s.Item2.IsDescending ? "Desc" : "Asc", new[] { s.Item1 })).ToList();
			if(sortItems.Count > 0)
				operands.Add(new FunctionOperator("OrderBy", sortItems));
			return new FunctionOperator(DefaultOperatorName, operands);
		}
	}
}
