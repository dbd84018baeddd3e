// Own type of DashboardCommon, missing from the fragment: one cell of a storage row.
namespace DevExpress.DashboardCommon.DataProcessing {
	public struct StorageValue {
		public StorageValue(object materializedValue) {
			MaterializedValue = materializedValue;
		}
		public object MaterializedValue { get; }
	}
}
