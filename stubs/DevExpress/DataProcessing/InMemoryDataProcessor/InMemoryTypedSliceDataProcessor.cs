// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.InMemoryTypedSliceDataProcessor: the in-memory engine over a data flow storage; the engine is not rebuilt, so computing throws.
using System;
using System.Collections.Generic;
using System.Threading;
using DevExpress.PivotGrid.DataCalculation;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	/// <summary>
	/// Both queries throw NotSupportedException here, where the library's processor computes slices
	/// and underlying rows from Storage.
	/// </summary>
	public class InMemoryTypedSliceDataProcessor : ISliceDataProcessor {
		public InMemoryTypedSliceDataProcessor(IDataFlowStorage storage, ICustomFunctionsProvider customFunctions) {
			Storage = storage;
			CustomFunctions = customFunctions;
		}
		public IDataFlowStorage Storage { get; }
		public ICustomFunctionsProvider CustomFunctions { get; }
		public IEnumerable<TableDataResult> GetData(SliceDataQuery query, CancellationToken cancellationToken) {
			throw new NotSupportedException("The in-memory data processing engine is not part of this build.");
		}
		public IDictionary<string, DataVectorBase> GetUnderlyingData(UnderlyingDataQuery<SliceDataQuery> query, CancellationToken cancellationToken) {
			throw new NotSupportedException("The in-memory data processing engine is not part of this build.");
		}
	}
}
