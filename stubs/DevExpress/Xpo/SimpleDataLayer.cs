// Stand-in for DevExpress.Xpo.SimpleDataLayer: the plain XPO data layer over one data store.
using DevExpress.Data.Filtering;
namespace DevExpress.Xpo {
	public class SimpleDataLayer : BaseDataLayer {
	}
}
