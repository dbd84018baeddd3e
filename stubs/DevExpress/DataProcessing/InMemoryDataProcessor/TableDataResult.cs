// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.TableDataResult: the computed columns of one slice (by its dimensions) and its summary values.
using System;
using System.Collections.Generic;
using DevExpress.Data;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public class TableDataResult {
		public IEnumerable<DimensionModel> Signature { get; }
		public IDictionary<string, DataVectorBase> ColumnsData { get; }
		public IDictionary<Tuple<string, SummaryItemTypeEx>, DataVectorBase> SummaryData { get; }
	}
}
