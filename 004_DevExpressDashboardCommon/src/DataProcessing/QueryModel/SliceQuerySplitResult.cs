/*
 * Holds the result of dividing a slice query into the part that ServerSideQuery runs and groups of
 * measures computed on the client, each group with its own dimensions, sort order, aggregations
 * and row filters.
 */
using System.Collections.Generic;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.DataProcessing.QueryModel {
    public class SliceQuerySplitResult {
        public SliceDataQuery ServerSideQuery { get; set; }
        public List<ClientSideSliceMeasures> ClientSideMeasures { get; set; }
        /// <summary>
        /// ClientSideMeasures starts as an empty list, so callers can add groups without a null
        /// check.
        /// </summary>
        public SliceQuerySplitResult() {
            ClientSideMeasures = new List<ClientSideSliceMeasures>();
        }
    }

    public class ClientSideSliceMeasures {
        public IEnumerable<DimensionModel> SliceDimensions { get; set; }
        public IList<DimensionSortModel> DimensionSortModels { get; set; }
        public List<MeasureModel> Measures { get; set; }
        public List<SummaryAggregationModel> SummaryAggregations { get; set; }
        public RowFiltersModel<DimensionModel>[] RowFilters { get; set; }
        public bool ContainsPatches { get; set; }
    }
}
