/*
 * Stores how running calculations over measures are windowed in a card item, keeping the value in
 * the shared base mode and showing it through a card-specific enum. When the setting is written,
 * the mode attribute is added only if it differs from Cards. When it is read, the mode is set only
 * if that attribute is present.
 */
using System.ComponentModel;
using DevExpress.DashboardCommon.Native;
using System.Xml.Linq;

namespace DevExpress.DashboardCommon {
	public class CardWindowDefinition : MeasureCalculationWindowDefinition {
		internal const string xmlName = "CardWindowDefinition";

		const CardWindowDefinitionMode defaultDefinitionMode = CardWindowDefinitionMode.Cards;

		public CardWindowDefinition() : base(WindowDefinitionMode.Axis1) { }

		[
		DefaultValue(CardWindowDefinitionMode.Cards),
		Description("Gets or sets the window definition mode used to perform calculations within the CardDashboardItem.")
		]
		public CardWindowDefinitionMode DefinitionMode {
			// The getter and setter cast directly between the two enums, so each card mode must
			// have the same underlying value as its WindowDefinitionMode counterpart.
			get { return (CardWindowDefinitionMode)DefinitionModeInternal; }
			set { DefinitionModeInternal = (WindowDefinitionMode)value; }
		}

		protected override MeasureCalculationWindowDefinition CreateInstance() {
			return new CardWindowDefinition();
		}

		protected override XElement SaveToXmlInternal() {
			XElement result = new XElement(xmlName);
			if(DefinitionMode != defaultDefinitionMode) result.Add(new XAttribute(xmlDefinitionMode, DefinitionMode));
			return result;
		}
		protected override void LoadFromXmlInternal(XElement element) {
			string definitionMode = XmlHelper.GetAttributeValue(element, xmlDefinitionMode);
			// If the attribute is absent, GetAttributeValue returns null and the mode keeps its
			// current value.
			if(definitionMode != null) DefinitionMode = XmlHelper.EnumFromString<CardWindowDefinitionMode>(definitionMode);
		}
	}
}
