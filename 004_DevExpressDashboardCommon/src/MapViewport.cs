// Own type of DashboardCommon, missing from the fragment: the part of the map shown: its bounds, recalculated to hold given map items.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon {
	public class MapViewport {
		public double TopLatitude { get; set; }
		public double BottomLatitude { get; set; }
		public double LeftLongitude { get; set; }
		public double RightLongitude { get; set; }
		public void ReCalculate(IEnumerable<MapItem> mapItems) {
			List<GeoPointEx> points = mapItems.SelectMany(item => item.Points).ToList();
			if(points.Count == 0) return;
			TopLatitude = points.Max(p => p.Latitude);
			BottomLatitude = points.Min(p => p.Latitude);
			LeftLongitude = points.Min(p => p.Longitude);
			RightLongitude = points.Max(p => p.Longitude);
		}
		public MapViewport Clone() {
			return new MapViewport { TopLatitude = TopLatitude, BottomLatitude = BottomLatitude, LeftLongitude = LeftLongitude, RightLongitude = RightLongitude };
		}
	}
}
