// Own type of DashboardCommon, missing from the fragment: automatic page layout of an export document.
namespace DevExpress.DashboardCommon.Printing {
	public class AutoPageOptions {
		public bool AutoFitToPageSize { get; set; }
		public bool AutoRotate { get; set; }
	}
}
