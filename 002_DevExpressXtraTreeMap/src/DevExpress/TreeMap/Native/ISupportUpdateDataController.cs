/*
 * Holds a data source and rebuilds the items from it on UpdateData.
 */
namespace DevExpress.TreeMap.Native {
	public interface ISupportUpdateDataController {
		object DataSource { get; set; }
		void UpdateData();
	}
}
