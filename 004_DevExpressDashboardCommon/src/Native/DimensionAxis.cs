// Own type of DashboardCommon, missing from the fragment: a named axis of a data query: its dimensions and kind.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.Native {
	public class DimensionAxis {
		public string Name { get; set; }
		public IEnumerable<Dimension> Dimensions { get; set; }
		public AxisType Type { get; set; }
	}
}
