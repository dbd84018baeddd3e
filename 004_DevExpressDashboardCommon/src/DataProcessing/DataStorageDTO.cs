// Own type of DashboardCommon, missing from the fragment: the transfer form of a data storage; here it carries the storage it was made from.
namespace DevExpress.DashboardCommon.DataProcessing {
	public class DataStorageDTO {
		public DataStorage Storage { get; set; }
	}
}
