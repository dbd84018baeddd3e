// Own type of DashboardCommon, missing from the fragment: an attribute the shapes of a map carry.
namespace DevExpress.DashboardCommon {
	public class MapAttribute {
		public string Name { get; set; }
		public string DisplayName { get; set; }
	}
}
