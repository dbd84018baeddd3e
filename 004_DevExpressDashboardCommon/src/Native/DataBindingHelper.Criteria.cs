// Own type of DashboardCommon, missing from the fragment (second part of DataBindingHelper): criteria of measures and of grouped dimensions.
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using DevExpress.XtraPivotGrid;
namespace DevExpress.DashboardCommon.Native {
	public static partial class DataBindingHelper {
		// A measure model's criteria, or its name as a property when it has none.
		public static CriteriaOperator GetMeasureCriteria(MeasureModel measure) {
			return ReferenceEquals(measure.Criteria, null) ? new OperandProperty(measure.Name) : measure.Criteria;
		}
		// Sum, Min, Max, Average and Count become an aggregate; the other summaries a function call named after them.
		public static CriteriaOperator GetSummaryCriteria(SummaryType summaryType, CriteriaOperator criteria) {
			switch(summaryType) {
				case SummaryType.Sum: return new AggregateOperand(null, criteria, Aggregate.Sum, null);
				case SummaryType.Min: return new AggregateOperand(null, criteria, Aggregate.Min, null);
				case SummaryType.Max: return new AggregateOperand(null, criteria, Aggregate.Max, null);
				case SummaryType.Average: return new AggregateOperand(null, criteria, Aggregate.Avg, null);
				case SummaryType.Count: return new AggregateOperand(null, criteria, Aggregate.Count, null);
				default: return new FunctionOperator(summaryType.ToString(), criteria);
			}
		}
		// The default interval keeps the criteria; another interval wraps it in a call named after the interval.
		public static CriteriaOperator GetGroupIntervalCriteria(PivotGroupInterval interval, CriteriaOperator criteria) {
			return interval == PivotGroupInterval.Default ? criteria : new FunctionOperator(interval.ToString(), criteria);
		}
	}
}
