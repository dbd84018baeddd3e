/*
 * Adds shorthand calls on IDataProcessor. GetData without a token runs with
 * CancellationToken.None, so that call cannot be cancelled. GetUnderlyingData passes its query and
 * token straight through.
 */
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using System.Threading;

namespace DevExpress.DashboardCommon.DataProcessing {
    public static class DataProcessorExtensions {
        public static DataQueryResult GetData<TQuery>(
            this IDataProcessor<TQuery> dataProcessor,
            TQuery query) {
            return dataProcessor.GetData(query, CancellationToken.None);
        }

        public static IDataSet GetUnderlyingData<TQuery>(
            this IDataProcessor<TQuery> dataProcessor,
            UnderlyingDataQuery<TQuery> query,
            CancellationToken cancellationToken) {
            return dataProcessor.GetUnderlyingData(query, cancellationToken);
        }
    }
}
