// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.WindowDefinitionDashboardOperator: builds a w call, the current form of the w_leg window definition (the same operands after the name: expression, partition criteria, then OrderBy of Asc/Desc items).
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public static class WindowDefinitionDashboardOperator {
		public const string DefaultOperatorName = "w";
		public static CriteriaOperator New(CriteriaOperator expression, IEnumerable<CriteriaOperator> addressing, IEnumerable<Tuple<CriteriaOperator, SortOrder>> sorting) {
			var legacy = new WindowDefinitionLegacyOperator(expression, addressing, sorting?.Select(s => Tuple.Create(s.Item1, (CriteriaOperator)null, s.Item2)));
			return new FunctionOperator(DefaultOperatorName, ((FunctionOperator)legacy.ToCriteria()).Operands.Skip(1).ToArray());
		}
	}
}
