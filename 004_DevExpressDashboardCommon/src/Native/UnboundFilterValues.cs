// Own type of DashboardCommon, missing from the fragment: filter values by dimension (and value ranges) that a master item sets, not bound to a dashboard item.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.Native {
	public class UnboundFilterValues {
		public UnboundFilterValues(OrderedDictionary<Dimension, IList<object>> valuesByDimension, bool isExcludingAllFilter) {
			ValuesByDimension = valuesByDimension;
			IsExcludingAllFilter = isExcludingAllFilter;
		}
		public OrderedDictionary<Dimension, IList<object>> ValuesByDimension { get; private set; }
		public bool IsExcludingAllFilter { get; private set; }
		public Dictionary<Dimension, MasterFilterRange> Ranges { get; } = new Dictionary<Dimension, MasterFilterRange>();
	}
}
