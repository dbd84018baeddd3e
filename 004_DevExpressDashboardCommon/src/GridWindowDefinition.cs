/*
 * Keeps the grid item's window mode for measure calculations in the base class's shared field and
 * exposes it as a grid-specific enum. Serialization produces a GridWindowDefinition element that
 * has a mode attribute only when the mode differs from Rows. Deserialization reads that attribute
 * back and does nothing when it is missing.
 */
using System.ComponentModel;
using DevExpress.DashboardCommon.Native;
using System.Xml.Linq;

namespace DevExpress.DashboardCommon {
	public class GridWindowDefinition : MeasureCalculationWindowDefinition {
		internal const string xmlName = "GridWindowDefinition";

		const GridWindowDefinitionMode defaultDefinitionMode = GridWindowDefinitionMode.Rows;

		public GridWindowDefinition() : base(WindowDefinitionMode.Axis1) { }

		[
		DefaultValue(GridWindowDefinitionMode.Rows),
		Description("Gets or sets the window definition mode used to perform calculations within the GridDashboardItem.")
		]
		public GridWindowDefinitionMode DefinitionMode {
			// The cast works only while the grid enum's numeric values match WindowDefinitionMode.
			get { return (GridWindowDefinitionMode)DefinitionModeInternal; }
			set { DefinitionModeInternal = (WindowDefinitionMode)value; }
		}

		protected override MeasureCalculationWindowDefinition CreateInstance() {
			return new GridWindowDefinition();
		}

		protected override XElement SaveToXmlInternal() {
			XElement result = new XElement(xmlName);
			// For example, when the mode is Rows, the result is a bare GridWindowDefinition
			// element with no attributes.
			if(DefinitionMode != defaultDefinitionMode) result.Add(new XAttribute(xmlDefinitionMode, DefinitionMode));
			return result;
		}
		protected override void LoadFromXmlInternal(XElement element) {
			// A null result means the attribute was not written, so the mode is left as it is; on
			// a new instance that is the Axis1 set by the constructor.
			string definitionMode = XmlHelper.GetAttributeValue(element, xmlDefinitionMode);
			if(definitionMode != null)
				DefinitionMode = XmlHelper.EnumFromString<GridWindowDefinitionMode>(definitionMode);
		}
	}
}
