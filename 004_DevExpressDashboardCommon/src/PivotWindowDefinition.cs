/*
 * Holds the pivot item's calculation window mode in the base class's shared field and exposes it
 * through a pivot-specific enum. When saved, the PivotWindowDefinition element carries the mode
 * attribute only if the mode is not Columns. When loaded, the mode is changed only if the
 * attribute is present, and its text is parsed back into the enum.
 */
using System.ComponentModel;
using DevExpress.DashboardCommon.Native;
using System.Xml.Linq;

namespace DevExpress.DashboardCommon {
	public class PivotWindowDefinition : MeasureCalculationWindowDefinition {
		internal const string xmlName = "PivotWindowDefinition";
		const PivotWindowDefinitionMode defaultDefinitionMode = PivotWindowDefinitionMode.Columns;

		public PivotWindowDefinition() : base(WindowDefinitionMode.Axis1) { }

		[
		DefaultValue(PivotWindowDefinitionMode.Columns),
		Description("Gets or sets the window definition mode used to perform calculations within the PivotDashboardItem.")
		]
		public PivotWindowDefinitionMode DefinitionMode {
			// Both directions cast straight between the enums, so the pivot enum's underlying
			// values must match WindowDefinitionMode.
			get { return (PivotWindowDefinitionMode)DefinitionModeInternal; }
			set { DefinitionModeInternal = (WindowDefinitionMode)value; }
		}

		protected override MeasureCalculationWindowDefinition CreateInstance() {
			return new PivotWindowDefinition();
		}

		protected override XElement SaveToXmlInternal() {
			XElement result = new XElement(xmlName);
			// For example, Columns yields a bare element, while any other member is written as its
			// name under xmlDefinitionMode.
			if(DefinitionMode != defaultDefinitionMode) result.Add(new XAttribute(xmlDefinitionMode, DefinitionMode));
			return result;
		}
		protected override void LoadFromXmlInternal(XElement element) {
			string definitionMode = XmlHelper.GetAttributeValue(element, xmlDefinitionMode);
			// A missing attribute leaves the mode unchanged rather than resetting it to Columns.
			if(definitionMode != null) DefinitionMode = XmlHelper.EnumFromString<PivotWindowDefinitionMode>(definitionMode);
		}
	}
}
