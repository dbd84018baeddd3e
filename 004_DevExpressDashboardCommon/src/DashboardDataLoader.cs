// Own type of DashboardCommon, missing from the fragment: loads data sources with the given loader parameters; here it keeps the fill requests it was handed.
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class DashboardDataLoader {
		readonly List<DataSourceFillInfo> loaded = new List<DataSourceFillInfo>();
		public DashboardDataLoader(DataLoaderParameters parameters) {
			Parameters = parameters;
		}
		public DataLoaderParameters Parameters { get; private set; }
		public IList<DataSourceFillInfo> LoadedDataSources { get { return loaded; } }
		public void LoadData(IEnumerable<DataSourceFillInfo> fillInfos) {
			loaded.AddRange(fillInfos);
		}
	}
}
