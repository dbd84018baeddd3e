// Stand-in for DevExpress.DataAccess.Native.ColumnarDataLoaderFactory: the columnar loader of a data store, if the store is one.
using DevExpress.Data.Filtering;
namespace DevExpress.DataAccess.Native {
	public static class ColumnarDataLoaderFactory {
		public static IColumnarDataLoader GetColumnarDataLoader(IDataStore store) { return store as IColumnarDataLoader; }
	}
}
