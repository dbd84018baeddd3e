// Stand-in for DevExpress.Xpo.BaseDataLayer: an XPO data layer over a data store; it passes selects on to the store.
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.ServerMode;
using DevExpress.Xpo.DB;
namespace DevExpress.Xpo {
	public class BaseDataLayer {
		public IDataStore ConnectionProvider { get; private set; }
		public SelectedData SelectData(params SelectStatement[] selects) { return ConnectionProvider.SelectData(selects); }
	}
}
