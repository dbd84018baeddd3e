// Own type of DashboardCommon, missing from the fragment: a latitude and longitude pair taken from selection values.
using System;
using System.Globalization;
namespace DevExpress.DashboardCommon {
	public class GeoPointWrapper {
		public GeoPointWrapper(object latitude, object longitude) {
			Latitude = Convert.ToDouble(latitude, CultureInfo.InvariantCulture);
			Longitude = Convert.ToDouble(longitude, CultureInfo.InvariantCulture);
		}
		public double Latitude { get; private set; }
		public double Longitude { get; private set; }
	}
}
