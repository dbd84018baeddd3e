// Own type of DashboardCommon, missing from the fragment: the data the server hands an item's viewer or exporter: view model, selection and the item's data (as the server built it; exporters read multidimensional data from Data).
using System.Collections;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	public class DashboardItemServerData {
		public string Type { get; set; }
		public DashboardItemViewModel ViewModel { get; set; }
		public IList SelectedValues { get; set; }
		public object Data { get; set; }
		public object Metadata { get; set; }
	}
}
