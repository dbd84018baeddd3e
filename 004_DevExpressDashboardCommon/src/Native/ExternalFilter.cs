// Own type of DashboardCommon, missing from the fragment: a filter made from unbound filter values of a master item.
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon.Native {
	public class ExternalFilter : IFilter {
		public ExternalFilter(UnboundFilterValues values) {
			Values = values;
		}
		public UnboundFilterValues Values { get; private set; }
	}
}
