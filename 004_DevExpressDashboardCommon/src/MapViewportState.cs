// Own type of DashboardCommon, missing from the fragment: the part of a map the client shows: its bounds and centre.
namespace DevExpress.DashboardCommon {
	public class MapViewportState {
		public double TopLatitude { get; set; }
		public double BottomLatitude { get; set; }
		public double LeftLongitude { get; set; }
		public double RightLongitude { get; set; }
		public double CenterPointLatitude { get; set; }
		public double CenterPointLongitude { get; set; }
	}
}
