// Own type of DashboardCommon, missing from the fragment: an image given inline (Base64) or by URL.
namespace DevExpress.DashboardCommon {
	public class DashboardImageViewModel {
		public string SourceBase64String { get; set; }
		public string Url { get; set; }
	}
}
