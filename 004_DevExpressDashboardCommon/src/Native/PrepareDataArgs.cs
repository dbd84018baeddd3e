// Own type of DashboardCommon, missing from the fragment: what an item prepares its client data from: the query and its result, parameters, colours, palette, expand filter and whether to reduce huge data.
using System.Collections.Generic;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon.Native {
	public class PrepareDataArgs {
		public DataQueryResult QueryResult { get; set; }
		public SliceDataQuery Query { get; set; }
		public DataQueryParameters Parameters { get; set; }
		public ColorRepository ColoringCache { get; set; }
		public DashboardPalette Palette { get; set; }
		public IDictionary<string, object> Filter { get; set; }
		public bool ReduceHugeData { get; set; }
	}
}
