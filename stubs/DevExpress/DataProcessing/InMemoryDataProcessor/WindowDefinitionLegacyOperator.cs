// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.WindowDefinitionLegacyOperator: builds a w_leg call (expression, partition criteria, then OrderBy of Asc/Desc items).
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public class WindowDefinitionLegacyOperator {
		public const string FunctionName = "w_leg";
		public WindowDefinitionLegacyOperator(CriteriaOperator expression, IEnumerable<CriteriaOperator> addressing, IEnumerable<Tuple<CriteriaOperator, CriteriaOperator, SortOrder>> sorting) {
			Expression = expression;
			Addressing = addressing.ToList();
			Sorting = (sorting ?? Enumerable.Empty<Tuple<CriteriaOperator, CriteriaOperator, SortOrder>>()).ToList();
		}
		public CriteriaOperator Expression { get; }
		public IList<CriteriaOperator> Addressing { get; }
		public IList<Tuple<CriteriaOperator, CriteriaOperator, SortOrder>> Sorting { get; }
		public static CriteriaOperator New(CriteriaOperator expression, IEnumerable<CriteriaOperator> addressing, IEnumerable<Tuple<CriteriaOperator, CriteriaOperator, SortOrder>> sorting) {
			return new WindowDefinitionLegacyOperator(expression, addressing, sorting).ToCriteria();
		}
		// Each sort item is Asc(dimension[, measure]) or Desc(...); the OrderBy part is left out when nothing is sorted.
		public CriteriaOperator ToCriteria() {
			List<CriteriaOperator> operands = new List<CriteriaOperator> { Expression };
			operands.AddRange(Addressing);
			if(Sorting.Count > 0)
				operands.Add(new FunctionOperator("OrderBy", Sorting.Select(s => (CriteriaOperator)new FunctionOperator(s.Item3.IsDescending ? "Desc" : "Asc",
					ReferenceEquals(s.Item2, null) ? new[] { s.Item1 } : new[] { s.Item1, s.Item2 })).ToList()));
			return new FunctionOperator(FunctionName, operands);
		}
	}
}
