/*
 * Pairs the slice data of a query with its summary aggregation results. CreateEmpty gives a result
 * with a fresh empty CalculatedSliceData and no summaries.
 */
using DevExpress.DataProcessing;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon;

namespace DevExpress.DashboardCommon.DataProcessing {
    public class DataQueryResult {
        public static DataQueryResult CreateEmpty() {
            return new DataQueryResult(new CalculatedSliceData(), new SummaryAggregationResult[0]);
        }

        public CalculatedSliceData SliceData { get; private set; }
        public IEnumerable<SummaryAggregationResult> SummaryAggregationResults { get; private set; }

        public DataQueryResult(CalculatedSliceData sliceData, IEnumerable<SummaryAggregationResult> summaryAggregationResults) {
            SliceData = sliceData;
            // ToList copies the sequence once, so a lazy query is evaluated here and later changes
            // to the source are not seen; a null sequence throws ArgumentNullException.
            SummaryAggregationResults = summaryAggregationResults.ToList();
        }

   }
}
