// Own type of DashboardCommon, missing from the fragment: the calculation window of a custom item (along its one axis).
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class CustomItemWindowDefinition : MeasureCalculationWindowDefinition {
		internal const string xmlName = "CustomItemWindowDefinition";
		public CustomItemWindowDefinition() : base(WindowDefinitionMode.Axis1) { }
		protected override MeasureCalculationWindowDefinition CreateInstance() {
			return new CustomItemWindowDefinition();
		}
		protected override XElement SaveToXmlInternal() {
			XElement result = new XElement(xmlName);
			result.Add(new XAttribute(xmlDefinitionMode, DefinitionModeInternal));
			return result;
		}
		protected override void LoadFromXmlInternal(XElement element) {
			string mode = XmlHelper.GetAttributeValue(element, xmlDefinitionMode);
			if(mode != null) DefinitionModeInternal = XmlHelper.EnumFromString<WindowDefinitionMode>(mode);
		}
	}
}
