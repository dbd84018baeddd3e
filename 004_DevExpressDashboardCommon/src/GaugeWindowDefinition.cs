/*
 * Gauge window definition with no selectable mode: it keeps the Axis1 set by its constructor,
 * saves as an empty element and ignores any attributes on load.
 */
using DevExpress.DashboardCommon.Native;
using System.Xml.Linq;

namespace DevExpress.DashboardCommon {
	public class GaugeWindowDefinition : MeasureCalculationWindowDefinition {
		internal const string xmlName = "GaugeWindowDefinition";

		public GaugeWindowDefinition() : base(WindowDefinitionMode.Axis1) { }

		protected override MeasureCalculationWindowDefinition CreateInstance() {
			return new GaugeWindowDefinition();
		}

		protected override XElement SaveToXmlInternal() {
			return new XElement(xmlName);
		}
		protected override void LoadFromXmlInternal(XElement element) {
		}
	}
}
