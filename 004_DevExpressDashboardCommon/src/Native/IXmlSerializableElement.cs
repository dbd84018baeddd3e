// Own type of DashboardCommon, missing from the fragment: an object that writes itself into and reads itself from an XML element.
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public interface IXmlSerializableElement {
		void SaveToXml(XElement element);
		void LoadFromXml(XElement element);
	}
}
