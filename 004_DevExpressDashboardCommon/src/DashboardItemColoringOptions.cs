// Own type of DashboardCommon, missing from the fragment: how an item colours its dimensions and measures.
namespace DevExpress.DashboardCommon {
	public class DashboardItemColoringOptions {
		public ColoringMode DimensionsColoringMode { get; set; }
		public ColoringMode MeasuresColoringMode { get; set; }
		public bool UseGlobalColors { get; set; } = true;
		public void Assign(DashboardItemColoringOptions options) {
			if(options == null) return;
			DimensionsColoringMode = options.DimensionsColoringMode;
			MeasuresColoringMode = options.MeasuresColoringMode;
			UseGlobalColors = options.UseGlobalColors;
		}
		public DashboardItemColoringOptions Clone() {
			DashboardItemColoringOptions clone = new DashboardItemColoringOptions();
			clone.Assign(this);
			return clone;
		}
	}
}
