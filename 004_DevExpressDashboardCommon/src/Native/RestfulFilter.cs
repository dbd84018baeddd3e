// Own type of DashboardCommon, missing from the fragment: the filters the data service applies to an item, taken together.
using System.Collections.Generic;
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon.Native {
	public class RestfulFilter : IFilter {
		public RestfulFilter(IEnumerable<IFilter> filters) {
			Filters = new List<IFilter>(filters);
		}
		public IList<IFilter> Filters { get; private set; }
	}
}
