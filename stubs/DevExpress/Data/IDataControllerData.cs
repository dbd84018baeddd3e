// Stand-in for DevExpress.Data.IDataControllerData: a data controller's client for unbound columns.
namespace DevExpress.Data {
	public interface IDataControllerData {
		UnboundColumnInfoCollection GetUnboundColumns();
		object GetUnboundData(int row, DataColumnInfo col, object value);
		void SetUnboundData(int row, DataColumnInfo col, object value);
	}
}
