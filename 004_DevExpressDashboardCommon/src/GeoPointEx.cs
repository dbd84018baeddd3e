// Own type of DashboardCommon, missing from the fragment: a point on the map (latitude, longitude).
namespace DevExpress.DashboardCommon {
	public class GeoPointEx {
		public GeoPointEx() { }
		public GeoPointEx(double latitude, double longitude) {
			Latitude = latitude;
			Longitude = longitude;
		}
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public override bool Equals(object obj) {
			GeoPointEx other = obj as GeoPointEx;
			return other != null && other.Latitude == Latitude && other.Longitude == Longitude;
		}
		public override int GetHashCode() { return Latitude.GetHashCode() ^ Longitude.GetHashCode(); }
	}
}
