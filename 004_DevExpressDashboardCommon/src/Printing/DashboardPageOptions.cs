// Own type of DashboardCommon, missing from the fragment: the page settings of an export document: paper and scaling.
namespace DevExpress.DashboardCommon.Printing {
	public class DashboardPageOptions {
		public PaperOptions PaperOptions { get; set; } = new PaperOptions();
		public ScalingOptions ScalingOptions { get; set; } = new ScalingOptions();
	}
}
