// Stand-in for DevExpress.Data.Filtering.NestedSummaryServerModeQueryCriteria: a query that groups, filters, and then summarizes one operand several ways.
using System.Collections.Generic;
using System.Linq;
using DevExpress.PivotGrid.DataCalculation;
using DevExpress.PivotGrid.ServerMode;
namespace DevExpress.Data.Filtering {
	public class NestedSummaryServerModeQueryCriteria {
		public NestedSummaryServerModeQueryCriteria(IEnumerable<CriteriaColumn> grouping, CriteriaOperator filter, CriteriaOperator operand, IEnumerable<AggregationItem> summaryTypes) {
			Grouping = grouping.ToList();
			Filter = filter;
			Operand = operand;
			SummaryTypes = summaryTypes.ToList();
		}
		public List<CriteriaColumn> Grouping { get; }
		public CriteriaOperator Filter { get; }
		public CriteriaOperator Operand { get; }
		public List<AggregationItem> SummaryTypes { get; }
	}
}
