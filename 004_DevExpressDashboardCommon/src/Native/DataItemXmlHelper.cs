// Own type of DashboardCommon, missing from the fragment: saves a data item to an XML element named after its kind.
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public static class DataItemXmlHelper {
		public static XElement SaveDataItemToXml(DataItem dataItem, DataItemXmlSerializationContext context) {
			XElement element = new XElement(dataItem.GetType().Name);
			dataItem.SaveItemXml(element);
			return element;
		}
	}
}
