// Own type of DashboardCommon, missing from the fragment: writes a dashboard item into an element of its own name and reads it back.
using System.Xml.Linq;
using DevExpress.DataAccess.Native;
namespace DevExpress.DashboardCommon.Native {
	public class DashboardItemSerializer<T> : XmlSerializer<T> where T : DashboardItem, new() {
		public DashboardItemSerializer(string name) : base(name) { }
		public override XElement SaveToXml(T obj, object context) {
			XElement element = new XElement(Name);
			obj.SaveToXml(element);
			return element;
		}
		public override T LoadFromXml(XElement element, object context) {
			T item = new T();
			item.LoadFromXmlInternal(element);
			return item;
		}
		public override bool Check(T obj) { return obj != null; }
	}
}
