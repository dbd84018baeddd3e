// Own type of DashboardCommon, missing from the fragment: saves and loads one kind of dashboard item under its XML name, for the item repository.
using System.Xml.Linq;
using DevExpress.DataAccess.Native;
namespace DevExpress.DashboardCommon.Native {
	public class DashboardItemElementSerializer<T> : XmlSerializer<DashboardItem> where T : DashboardItem, new() {
		public DashboardItemElementSerializer(string name) : base(name) { }
		public override XElement SaveToXml(DashboardItem obj, object context) {
			XElement element = new XElement(Name);
			obj.SaveToXml(element);
			return element;
		}
		public override DashboardItem LoadFromXml(XElement element, object context) {
			T item = new T();
			item.LoadFromXmlInternal(element);
			return item;
		}
		public override bool Check(DashboardItem obj) { return obj is T; }
	}
}
