// Own type of DashboardCommon, missing from the fragment: an actual and a target measure with the delta options between them.
namespace DevExpress.DashboardCommon {
	public class DeltaMeasureInfo {
		public DeltaMeasureInfo(Measure actual, Measure target, DeltaOptions options) {
			Actual = actual;
			Target = target;
			Options = options;
		}
		public Measure Actual { get; }
		public Measure Target { get; }
		public DeltaOptions Options { get; }
	}
}
