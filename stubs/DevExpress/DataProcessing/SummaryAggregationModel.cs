// Stand-in for DevExpress.DataProcessing.SummaryAggregationModel: a summary (Top, Sum, ...) over a measure or a dimension of a slice.
using DevExpress.Data;
namespace DevExpress.DataProcessing {
	public class SummaryAggregationModel {
		public SummaryAggregationModel(string name, MeasureModel measure, SummaryItemTypeEx summaryType, int argument, bool includeInGrandTotal) {
			Name = name;
			Measure = measure;
			SummaryType = summaryType;
			Argument = argument;
			IncludeInGrandTotal = includeInGrandTotal;
		}
		public SummaryAggregationModel(string name, DimensionModel dimension, SummaryItemTypeEx summaryType, int argument, bool includeInGrandTotal) {
			Name = name;
			Dimension = dimension;
			SummaryType = summaryType;
			Argument = argument;
			IncludeInGrandTotal = includeInGrandTotal;
		}
		public string Name { get; }
		public MeasureModel Measure { get; }
		public DimensionModel Dimension { get; }
		public SummaryItemTypeEx SummaryType { get; }
		public int Argument { get; }
		public bool IncludeInGrandTotal { get; }
	}
}
