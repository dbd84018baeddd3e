// Own type of DashboardCommon, missing from the fragment: the calculation settings found on a measure.
namespace DevExpress.DashboardCommon {
	public class MeasureCalculationOptions {
		MeasureCalculationOptions(MeasureCalculation calculation, MeasureCalculationWindowDefinition windowDefinition) {
			Calculation = calculation;
			WindowDefinition = windowDefinition;
		}
		public MeasureCalculation Calculation { get; }
		public MeasureCalculationWindowDefinition WindowDefinition { get; }
		public bool IsEmpty { get { return Calculation == null; } }
		public static MeasureCalculationOptions Scan(Measure measure) { return new MeasureCalculationOptions(measure.Calculation, measure.WindowDefinition); }
	}
}
