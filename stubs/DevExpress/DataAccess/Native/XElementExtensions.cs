// Stand-in for the DevExpress.DataAccess.Native XML helper the parts call: adds an attribute (value first, then name).
using System.Xml.Linq;
namespace DevExpress.DataAccess.Native {
	public static class XElementExtensions {
		public static void AddAttribute(this XElement element, object value, string name) {
			element.Add(new XAttribute(name, value));
		}
	}
}
