// Own type of DashboardCommon, missing from the fragment: how a measure's values were made: data type, calculation, window, expression and format.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class MeasureDescriptorInternal {
		public Native.DataFieldType FinalDataType { get; set; }
		public MeasureCalculation Calculation { get; set; }
		public MeasureCalculationWindowDefinition WindowDefinition { get; set; }
		public string Expression { get; set; }
		public Native.ValueFormatViewModel Format { get; set; } = new Native.ValueFormatViewModel();
	}
}
