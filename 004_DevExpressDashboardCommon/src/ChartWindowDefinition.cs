/*
 * Holds the chart item's choice of the axis along which measure calculations run, storing it in
 * the base class's shared mode field. It saves to a ChartWindowDefinition element and writes the
 * mode attribute only when the mode is not Arguments. On load, the attribute is applied only when
 * present.
 */
using System.ComponentModel;
using DevExpress.DashboardCommon.Native;
using System.Xml.Linq;

namespace DevExpress.DashboardCommon {
	public class ChartWindowDefinition : MeasureCalculationWindowDefinition {
		internal const string xmlName = "ChartWindowDefinition";
		const ChartWindowDefinitionMode defaultDefinitionMode = ChartWindowDefinitionMode.Arguments;

		public ChartWindowDefinition() : base(WindowDefinitionMode.Axis1) { }

		[
		DefaultValue(ChartWindowDefinitionMode.Arguments),
		Description("Gets or sets the window definition mode used to perform calculations within the ChartDashboardItem.")
		]
		public ChartWindowDefinitionMode DefinitionMode {
			// Direct enum casts in both directions require the chart enum's underlying values to
			// match WindowDefinitionMode.
			get { return (ChartWindowDefinitionMode)DefinitionModeInternal; }
			set { DefinitionModeInternal = (WindowDefinitionMode)value; }
		}

		/// <summary>
		/// Returns a new chart definition of the same type, which starts from the constructor's
		/// Axis1 rather than copying this instance's mode.
		/// </summary>
		protected override MeasureCalculationWindowDefinition CreateInstance() {
			return new ChartWindowDefinition();
		}

		protected override XElement SaveToXmlInternal() {
			XElement result = new XElement(xmlName);
			// The enum value is converted to text with ToString, so the attribute holds the
			// member's name, which the loader parses back.
			if(DefinitionMode != defaultDefinitionMode) result.Add(new XAttribute(xmlDefinitionMode, DefinitionMode));
			return result;
		}
		protected override void LoadFromXmlInternal(XElement element) {
			string definitionMode = XmlHelper.GetAttributeValue(element, xmlDefinitionMode);
			if(definitionMode != null) DefinitionMode = XmlHelper.EnumFromString<ChartWindowDefinitionMode>(definitionMode);
		}
	}
}
