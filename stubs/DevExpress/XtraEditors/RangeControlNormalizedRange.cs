// Stand-in for DevExpress.XtraEditors.RangeControlNormalizedRange: a range of normalized (0..1) values.
namespace DevExpress.XtraEditors {
	public class RangeControlNormalizedRange {
		public double Minimum { get; set; }
		public double Maximum { get; set; }
	}
}
