// Stand-in for DevExpress.Data.IDataSync: a synchronisation target of a data controller.
namespace DevExpress.Data {
	public interface IDataSync {
	}
}
