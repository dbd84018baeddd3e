// Own type of DashboardCommon, missing from the fragment: the layers (one per value measure) a treemap can show, and the active one.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
namespace DevExpress.DashboardCommon {
	public class TreemapLayerElementContainer {
		readonly DataDashboardItem item;
		readonly ReadOnlyCollection<Measure> values;
		int activeElementIndex;
		public TreemapLayerElementContainer(DataDashboardItem item, ReadOnlyCollection<Measure> values) {
			this.item = item;
			this.values = values;
		}
		public IList<string> ElementNames { get { return values.Select(v => v.DisplayName).ToList(); } }
		public int ActiveElementIndex {
			get { return values.Count == 0 ? -1 : System.Math.Min(activeElementIndex, values.Count - 1); }
			set { activeElementIndex = value; }
		}
	}
}
