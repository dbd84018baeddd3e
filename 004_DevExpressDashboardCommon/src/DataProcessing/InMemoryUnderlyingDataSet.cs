// Own type of DashboardCommon, missing from the fragment: underlying rows built from the processor's column vectors, columns in the requested order.
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataProcessing.InMemoryDataProcessor;
namespace DevExpress.DashboardCommon.DataProcessing {
	public class InMemoryUnderlyingDataSet : DashboardDataSetInternal {
		public InMemoryUnderlyingDataSet(IDictionary<string, DataVectorBase> data, List<string> columnNames) : base(columnNames) {
			List<object[]> columns = columnNames.Select(name => data[name].GetUntypedData().Take(data[name].Count).ToArray()).ToList();
			int rowCount = columns.Count == 0 ? 0 : columns.Min(c => c.Length);
			for(int row = 0; row < rowCount; row++)
				AddRow(new DashboardDataRowInternal(this, columns.Select(c => c[row]).ToArray()));
		}
	}
}
