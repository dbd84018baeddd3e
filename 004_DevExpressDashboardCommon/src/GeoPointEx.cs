// Own type of DashboardCommon, missing from the fragment: the members its files call.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class GeoPointEx {
		public GeoPointEx() { }
		public GeoPointEx(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}
