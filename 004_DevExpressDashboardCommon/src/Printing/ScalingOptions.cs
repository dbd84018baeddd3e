// Own type of DashboardCommon, missing from the fragment: how an export document is scaled: a factor, or a number of pages to fit the width into.
namespace DevExpress.DashboardCommon.Printing {
	public class ScalingOptions {
		public float ScaleFactor { get; set; } = 1;
		public int AutoFitPageCount { get; set; }
	}
}
