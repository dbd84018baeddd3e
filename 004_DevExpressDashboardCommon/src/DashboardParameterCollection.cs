// Own type of DashboardCommon, missing from the fragment: the dashboard parameters, saved to and loaded from a Parameters element.
using System.Xml.Linq;
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public class DashboardParameterCollection : NotifyingCollection<DashboardParameter> {
		const string xmlParameters = "Parameters";
		const string xmlParameter = "Parameter";
		/// <summary>
		/// An empty collection writes nothing, so no empty Parameters element appears. Otherwise
		/// one Parameters element gets one Parameter child per item, in collection order.
		/// </summary>
		public void SaveToXml(XElement rootElement) {
			if(Count == 0) return;
			XElement element = new XElement(xmlParameters);
			foreach(DashboardParameter parameter in this) {
				XElement parameterElement = new XElement(xmlParameter);
				parameter.SaveToXml(parameterElement);
				element.Add(parameterElement);
			}
			rootElement.Add(element);
		}
		/// <summary>
		/// A null root or a missing Parameters element leaves the collection as it is. Loaded
		/// parameters are appended without clearing first, so loading twice into the same
		/// collection duplicates them.
		/// </summary>
		public void LoadFromXml(XElement rootElement) {
			XElement element = rootElement == null ? null : rootElement.Element(xmlParameters);
			if(element == null) return;
			foreach(XElement parameterElement in element.Elements(xmlParameter)) {
				DashboardParameter parameter = new DashboardParameter();
				parameter.LoadFromXml(parameterElement);
				Add(parameter);
			}
		}
	}
}
