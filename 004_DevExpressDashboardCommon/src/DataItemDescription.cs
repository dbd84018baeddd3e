// Own type of DashboardCommon, missing from the fragment: one data item slot of a container: its key, caption and initial item.
namespace DevExpress.DashboardCommon {
	public class DataItemDescription {
		public DataItemDescription(string key, string caption, DataItem dataItem) {
			Key = key;
			Caption = caption;
			DataItem = dataItem;
		}
		public string Key { get; }
		public string Caption { get; }
		public DataItem DataItem { get; }
	}
}
