// Own type of DashboardCommon, missing from the fragment: extension forms of XmlHelper that the files call.
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public static class XmlExtensions {
		public static string GetAttributeValue(this XElement element, string name) {
			return XmlHelper.GetAttributeValue(element, name);
		}
		public static void AddAttribute(this XElement element, object value, string name) {
			element.Add(new XAttribute(name, value));
		}
		public static T FromString<T>(this string value) {
			return XmlHelper.FromString<T>(value);
		}
	}
}
