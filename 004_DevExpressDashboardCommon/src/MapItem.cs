// Own type of DashboardCommon, missing from the fragment: a shape of a map (its points and attribute values).
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class MapItem {
		public IList<GeoPointEx> Points { get; } = new List<GeoPointEx>();
		public IDictionary<string, object> Attributes { get; } = new Dictionary<string, object>();
	}
}
