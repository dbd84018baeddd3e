/*
 * Defines a calculation window in Axis1 mode with no settings of its own: it saves as an empty
 * element, loads nothing, and clones as a fresh default instance.
 */
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class ScatterWindowDefinition : MeasureCalculationWindowDefinition {
		internal const string xmlName = "ScatterWindowDefinition";
		public ScatterWindowDefinition() : base(WindowDefinitionMode.Axis1) { }
		protected override MeasureCalculationWindowDefinition CreateInstance() {
			return new ScatterWindowDefinition();
		}
		protected override XElement SaveToXmlInternal() {
			return new XElement(xmlName);
		}
		protected override void LoadFromXmlInternal(XElement element) {
		}
	}
}
