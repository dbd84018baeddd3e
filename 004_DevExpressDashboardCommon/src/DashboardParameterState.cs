using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class DashboardParameterState {
		const string xmlParameter = "Parameter";
		const string xmlNameProperty = "Name";
		const string xmlType = "Type";
		const string xmlValue = "Value";
		const string xmlValues = "Values";
#if !DXPORTABLE
		[DescriptionAttribute("Gets or sets the parameter name.")]
		[EditorAttribute]
		[Localizable(false)]
#endif
		public string Name { get; set; }
#if !DXPORTABLE
		[DescriptionAttribute("Get or sets the current parameter value.")]
		[EditorAttribute]
#endif
		public object Value { get; set; }
#if !DXPORTABLE
		[DescriptionAttribute("Gets or sets the parameter type.")]
		[EditorAttribute]
#endif
		public Type Type { get; set; }
		public DashboardParameterState(string name, object value, Type type) {
			Name = name;
			Value = value;
			Type = type;
		}
		public DashboardParameterState() { }
		internal XElement SaveToXml() {
			XElement element = new XElement(xmlParameter);
			if(!string.IsNullOrEmpty(Name))
				element.Add(new XAttribute(xmlNameProperty, Name));
			if(Type != null)
				element.Add(new XAttribute(xmlType, Type.AssemblyQualifiedName));
			if(Value != null) {
				System.Collections.IEnumerable multivalued = Value.GetMultiselectData();
				if(multivalued != null) {
					XElement valuesElement = new XElement(xmlValues);
					foreach(object item in multivalued) {
						SaveValueToXml(valuesElement, item);
					}
					element.Add(valuesElement);
				}
				else
					SaveValueToXml(element, Value);
			}
			return element;
		}
		internal void LoadFromXml(XElement element) {
			XAttribute nameAttribute = element.Attribute(xmlNameProperty);
			if(nameAttribute != null)
				Name = nameAttribute.Value;
			XAttribute typeAttribute = element.Attribute(xmlType);
			if(typeAttribute != null)
				Type = System.Type.GetType(typeAttribute.Value, false);
			XElement valuesElement = element.Element(xmlValues);
			if(valuesElement != null) {
				List<object> list = new List<object>();
				foreach(XElement el in valuesElement.Elements(xmlValue)) {
					list.Add(XmlHelper.LoadObject(el));
				}
				Value = list.ToArray();
			}
			XElement valueElement = element.Element(xmlValue);
			if(valueElement != null)
				Value = XmlHelper.LoadObject(valueElement);
		}
		void SaveValueToXml(XElement element, object value) {
			if(value is SelectAllValues)
				return;
			XmlHelper.SaveObject(element, xmlValue, value);
		}
	}
}
