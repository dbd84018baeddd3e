// Stand-in for DevExpress.DataProcessing.SliceModel: the dimensions of one slice of a query, with its measures, sorts, top N, filters and summary aggregations.
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing {
	public class SliceModel {
		public IList<DimensionModel> Dimensions { get; set; } = new List<DimensionModel>();
		public IList<MeasureModel> Measures { get; set; } = new List<MeasureModel>();
		public IList<DimensionSortModel> DimensionsSort { get; set; } = new List<DimensionSortModel>();
		public IList<DimensionTopNModel> DimensionsTopN { get; set; } = new List<DimensionTopNModel>();
		public IList<SummaryAggregationModel> SummaryAggregations { get; set; } = new List<SummaryAggregationModel>();
		public CriteriaOperator Filters { get; set; }
		public RowFiltersModel<DimensionModel>[] RowFilters { get; set; }
	}
}
