// Own type of DashboardCommon, missing from the fragment: the top N settings of a dimension.
namespace DevExpress.DashboardCommon {
	public class DimensionTopNOptions {
		public bool Enabled { get; set; }
		public int Count { get; set; }
		public int ActualCount { get { return Count; } }
		public bool ShowOthers { get; set; }
		public Measure Measure { get; set; }
	}
}
