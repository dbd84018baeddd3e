/*
 * Gives the bound data source object and the data member within it.
 */
namespace DevExpress.XtraTreeMap.Native {
	public interface IDataSourceProvider {
		object DataSource { get; }
		string DataMember { get; }
	}
}
