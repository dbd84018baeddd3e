// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.ISliceDataProcessor: computes the slices of a query, or the underlying rows, as data vectors.
using System.Collections.Generic;
using System.Threading;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public interface ISliceDataProcessor {
		IEnumerable<TableDataResult> GetData(SliceDataQuery query, CancellationToken cancellationToken);
		IDictionary<string, DataVectorBase> GetUnderlyingData(UnderlyingDataQuery<SliceDataQuery> query, CancellationToken cancellationToken);
	}
}
