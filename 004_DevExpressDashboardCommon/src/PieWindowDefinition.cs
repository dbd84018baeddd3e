/*
 * Records the pie item's calculation window mode in the base class's shared field and exposes it
 * as a pie-specific enum. Saving omits the mode attribute when the mode is Series. Loading sets
 * the mode only when the attribute exists, so an element without the attribute leaves the current
 * mode in place.
 */
using System.ComponentModel;
using DevExpress.DashboardCommon.Native;
using System.Xml.Linq;

namespace DevExpress.DashboardCommon {
	public class PieWindowDefinition : MeasureCalculationWindowDefinition {
		internal const string xmlName = "PieWindowDefinition";

		const PieWindowDefinitionMode defaultDefinitionMode = PieWindowDefinitionMode.Series;

		/// <summary>
		/// Unlike the card, chart, grid and pivot definitions, the pie starts from Axis2.
		/// </summary>
		public PieWindowDefinition() : base(WindowDefinitionMode.Axis2) { }

		[
		DefaultValue(PieWindowDefinitionMode.Series),
		Description("Gets or sets the window definition mode used to perform calculations within the PieDashboardItem.")
		]
		public PieWindowDefinitionMode DefinitionMode {
			// The cast assumes the pie enum's numeric values line up with WindowDefinitionMode.
			get { return (PieWindowDefinitionMode)DefinitionModeInternal; }
			set { DefinitionModeInternal = (WindowDefinitionMode)value; }
		}

		protected override MeasureCalculationWindowDefinition CreateInstance() {
			return new PieWindowDefinition();
		}

		protected override XElement SaveToXmlInternal() {
			XElement result = new XElement(xmlName);
			// When the mode is Series, this yields an empty PieWindowDefinition element; any other
			// member adds an attribute holding that member's name.
			if(DefinitionMode != defaultDefinitionMode) result.Add(new XAttribute(xmlDefinitionMode, DefinitionMode));
			return result;
		}
		protected override void LoadFromXmlInternal(XElement element) {
			string definitionMode = XmlHelper.GetAttributeValue(element, xmlDefinitionMode);
			if(definitionMode != null) DefinitionMode = XmlHelper.EnumFromString<PieWindowDefinitionMode>(definitionMode);
		}
	}
}
