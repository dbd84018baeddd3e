// Own type of DashboardCommon, missing from the fragment: a dashboard parameter (name, type, value, visibility, multiselect) with its XML.
using System;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Holds a parameter's name, type and value with display settings. The default constructor
	/// gives a string-typed parameter with null name and value.
	/// </summary>
	public class DashboardParameter : IParameter {
		const string xmlName = "Name";
		const string xmlType = "Type";
		const string xmlValue = "Value";
		const string xmlDescription = "Description";
		const string xmlVisible = "Visible";
		const string xmlAllowMultiselect = "AllowMultiselect";
		const string xmlAllowNull = "AllowNull";
		public DashboardParameter() : this(null, typeof(string), null) { }
		public DashboardParameter(string name, Type type, object value) {
			Name = name;
			Type = type;
			Value = value;
		}
		public string Name { get; set; }
		public Type Type { get; set; }
		public object Value { get; set; }
		public string Description { get; set; }
		public bool Visible { get; set; } = true;
		public bool AllowMultiselect { get; set; }
		public bool AllowNull { get; set; }
		public object LookUpSettings { get; set; }
		/// <summary>
		/// Falls back to Name when Description is null or empty.
		/// </summary>
		public string DisplayText { get { return string.IsNullOrEmpty(Description) ? Name : Description; } }
		/// <summary>
		/// The type is stored by FullName only when set, and Value only when non-null, as a child
		/// element written by SaveObject. For Visible, AllowMultiselect and AllowNull, their
		/// defaults (true, false, false) are handed to XmlHelper.Save.
		/// </summary>
		internal void SaveToXml(XElement element) {
			XmlHelper.Save(element, xmlName, Name);
			if(Type != null) XmlHelper.Save(element, xmlType, Type.FullName);
			XmlHelper.Save(element, xmlDescription, Description);
			XmlHelper.Save(element, xmlVisible, Visible, true);
			XmlHelper.Save(element, xmlAllowMultiselect, AllowMultiselect, false);
			XmlHelper.Save(element, xmlAllowNull, AllowNull, false);
			if(Value != null) XmlHelper.SaveObject(element, xmlValue, Value);
		}
		internal void LoadFromXml(XElement element) {
			Name = XmlHelper.GetAttributeValue(element, xmlName);
			string typeName = XmlHelper.GetAttributeValue(element, xmlType);
			// Type.GetType with throwOnError false returns null for an unresolvable name, which
			// falls back to string. A name that is not assembly-qualified is looked up only in the
			// calling assembly and the core library. A missing Type attribute keeps the current
			// type.
			if(typeName != null) Type = Type.GetType(typeName, false) ?? typeof(string);
			Description = XmlHelper.GetAttributeValue(element, xmlDescription);
			XmlHelper.Load<bool>(element, xmlVisible, x => Visible = x);
			XmlHelper.Load<bool>(element, xmlAllowMultiselect, x => AllowMultiselect = x);
			XmlHelper.Load<bool>(element, xmlAllowNull, x => AllowNull = x);
			// Value is read from a child element, matching SaveToXml. When that element is absent,
			// the current Value stays.
			XElement valueElement = element.Element(xmlValue);
			if(valueElement != null) Value = XmlHelper.LoadObject(valueElement);
		}
		public override string ToString() { return Name; }
	}
}
