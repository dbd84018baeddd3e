/*
 * Runs one query for a dashboard item by opening a data session for the item name and data source
 * model, calling the session's Inner object, and disposing the session when the call returns. Each
 * call gets its own short-lived session.
 */
using System.Threading;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Native {
	static class DataSessionProviderExtensions {
		public static DataQueryResult GetData(this IDataSessionProvider provider, string itemName, DataSourceModel dsModel, SliceDataQuery query) {
			// Passing CancellationToken.None means this overload can never be cancelled.
			return GetData(provider, itemName, dsModel, query, CancellationToken.None);
		}
		public static DataQueryResult GetData(this IDataSessionProvider provider, string itemName, DataSourceModel dsModel, SliceDataQuery query, CancellationToken token) {
			using(var session = provider.GetDataSession(itemName, dsModel)) {
				return session.Inner.GetData(query, token);
			}
		}
		public static DashboardUnderlyingDataSet GetUnderlyingData(this IDataSessionProvider provider, string itemName, DataSourceModel dsModel, UnderlyingDataQuery<SliceDataQuery> sliceDataQuery, CancellationToken cancellationToken) {
			// The underlying records are wrapped in a DashboardUnderlyingDataSet before the
			// session is disposed.
			using(var session = provider.GetDataSession(itemName, dsModel))
				return new DashboardUnderlyingDataSet(session.Inner.GetUnderlyingData(sliceDataQuery, cancellationToken));
		}
	}
}
