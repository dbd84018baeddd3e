// Own type of DashboardCommon, missing from the fragment: whether grid and pivot headers repeat on every page.
namespace DevExpress.DashboardCommon.Printing {
	public class HeadersOptions {
		public bool PrintHeadersOnEveryPage { get; set; }
	}
}
