/*
 * Holds tab pages as a named collection keyed by each page's ComponentName, serialized under a
 * "Pages" element through the tab-page repository; the explicit IXmlSerializableElement members
 * forward to the collection's own load and save.
 */
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DataAccess.Web;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Printing;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class DashboardTabPageCollection : DevExpress.DataAccess.NamedItemCollection<DashboardTabPage>, IXmlSerializableElement {
		public DashboardTabPageCollection() {
			XmlSerializer = new RepositoryItemListXmlSerializer<DashboardTabPage>("Pages", XmlRepository.DashboardTabPageRepository);
		}
		protected override string GetName(DashboardTabPage item) {
			return item.ComponentName;
		}
		void IXmlSerializableElement.LoadFromXml(XElement element) {
			LoadFromXml(element);
		}
		void IXmlSerializableElement.SaveToXml(XElement element) {
			SaveToXml(element);
		}
	}
}
