// Own type of DashboardCommon, missing from the fragment: reads and writes attribute values and typed objects of the XML layout (invariant culture).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// Converts values to and from invariant-culture strings so a layout reads back the same on any
	/// machine, and builds the attribute and element helpers on those two conversions.
	/// </summary>
	public static class XmlHelper {
		const string xmlType = "Type";
		const string xmlValue = "Value";
		const string xmlValues = "Values";
		public static XElement GetRootElement(XDocument document, string rootName) {
			XElement root = document.Root;
			// Only the local name is compared, so a namespaced root with the right name passes; a
			// missing root or another name throws XmlException.
			if(root == null || root.Name.LocalName != rootName)
				throw new XmlException(string.Format("The root element is not '{0}'.", rootName));
			return root;
		}
		public static string GetAttributeValue(XElement element, string name) {
			XAttribute attribute = element.Attribute(name);
			return attribute != null ? attribute.Value : null;
		}
		public static string ToString(object value) {
			if(value == null) return null;
			IFormattable formattable = value as IFormattable;
			// "o" keeps the ticks and the DateTime kind, and "R" writes double and float so that
			// they parse back to the same value.
			if(value is DateTime) return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
			if(value is double) return ((double)value).ToString("R", CultureInfo.InvariantCulture);
			if(value is float) return ((float)value).ToString("R", CultureInfo.InvariantCulture);
			if(value is bool) return (bool)value ? "true" : "false";
			// Enums use their own ToString, giving the member name that Enum.Parse reads back;
			// other IFormattable values such as decimal use the invariant culture, and the rest
			// plain ToString.
			return formattable != null && !(value is Enum) ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
		}
		public static object FromString(Type type, string value) {
			if(value == null) return null;
			if(type == typeof(string)) return value;
			if(type.IsEnum) return Enum.Parse(type, value);
			if(type == typeof(DateTime)) return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
			if(type == typeof(Guid)) return new Guid(value);
			if(type == typeof(TimeSpan)) return TimeSpan.Parse(value, CultureInfo.InvariantCulture);
			// With throwOnError false, an unresolvable name gives null rather than an exception.
			if(type == typeof(Type)) return Type.GetType(value, false);
			Type underlying = Nullable.GetUnderlyingType(type);
			// An empty string means null for a nullable type; otherwise the underlying type is
			// parsed, so "5" for int? gives a boxed 5.
			if(underlying != null) return string.IsNullOrEmpty(value) ? null : FromString(underlying, value);
			// Remaining types go through Convert.ChangeType, which throws on text such as "abc"
			// for int.
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
		public static T FromString<T>(string value) {
			return (T)FromString(typeof(T), value);
		}
		public static T EnumFromString<T>(this string value) {
			return (T)Enum.Parse(typeof(T), value);
		}
		public static void Save<T>(this XElement element, string name, T value, T defaultValue) {
			// A value equal to its default writes no attribute, so loading must assume that
			// default when the attribute is absent.
			if(!Equals(value, defaultValue))
				Save(element, name, value);
		}
		public static void Save<T>(this XElement element, string name, T value) {
			if(value != null)
				element.Add(new XAttribute(name, ToString(value)));
		}
		public static void Load<T>(this XElement element, string name, Action<T> setValue) {
			string value = GetAttributeValue(element, name);
			// An absent attribute leaves the target untouched, matching Save skipping defaults and
			// nulls.
			if(value != null)
				setValue(FromString<T>(value));
		}
		public static void Load(this XElement element, string name, Action<string> setValue) {
			Load<string>(element, name, setValue);
		}
		public static void Load(this XElement element, string name, Action<int> setValue) {
			Load<int>(element, name, setValue);
		}
		public static void Load(this XElement element, string name, Action<bool> setValue) {
			Load<bool>(element, name, setValue);
		}
		public static void Load(this XElement element, string name, Action<double> setValue) {
			Load<double>(element, name, setValue);
		}
		public static void LoadEnum<T>(this XElement element, string name, Action<T> setValue) where T : struct {
			string value = GetAttributeValue(element, name);
			if(value != null)
				setValue(EnumFromString<T>(value));
		}
		public static void SaveObject(XElement element, string name, object value) {
			XElement valueElement = new XElement(name);
			// Null and DBNull both save as an element with no attributes, which LoadObject reads
			// back as null.
			if(value != null && value != DBNull.Value) {
				valueElement.Add(new XAttribute(xmlType, value.GetType().FullName));
				valueElement.Add(new XAttribute(xmlValue, ToString(value)));
			}
			element.Add(valueElement);
		}
		public static object LoadObject(XElement element) {
			string typeName = GetAttributeValue(element, xmlType);
			string value = GetAttributeValue(element, xmlValue);
			if(typeName == null || value == null) return null;
			// The type is stored by FullName; when Type.GetType cannot resolve it, the value comes
			// back as its raw string.
			Type type = Type.GetType(typeName, false) ?? typeof(string);
			return FromString(type, value);
		}
		public static void SaveValuesToXml(XElement element, IEnumerable values, string name) {
			if(values == null) return;
			XElement listElement = new XElement(name);
			foreach(object value in values) {
				object[] row = value as object[];
				// An object[] becomes a Values element holding one Value per item; any other value
				// becomes a Value element directly in the list.
				if(row != null) {
					XElement rowElement = new XElement(xmlValues);
					foreach(object item in row)
						SaveObject(rowElement, xmlValue, item);
					listElement.Add(rowElement);
				} else
					SaveObject(listElement, xmlValue, value);
			}
			// An empty sequence adds no list element, and the loaders below then return an empty
			// list.
			if(listElement.HasElements)
				element.Add(listElement);
		}
		public static List<object> LoadValuesFromXml(this XElement element, string name) {
			List<object> result = new List<object>();
			XElement listElement = element.Element(name);
			if(listElement != null)
				foreach(XElement valueElement in listElement.Elements(xmlValue))
					result.Add(LoadObject(valueElement));
			return result;
		}
		public static List<object[]> LoadArrayValuesFromXml(this XElement element, string name) {
			List<object[]> result = new List<object[]>();
			XElement listElement = element.Element(name);
			if(listElement != null)
				foreach(XElement rowElement in listElement.Elements(xmlValues))
					result.Add(rowElement.Elements(xmlValue).Select(LoadObject).ToArray());
			return result;
		}
	}
}
