using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using System.ComponentModel;
using DevExpress.Utils;
namespace DevExpress.DashboardCommon {
	public class DashboardState {
		const string xmlDashboardState = "DashboardState";
		const string xmlParameters = "Parameters";
		const string xmlItems = "Items";
		List<DashboardParameterState> parameters = new List<DashboardParameterState>();
		List<DashboardItemState> items = new List<DashboardItemState>();
#if !DXPORTABLE
		[DescriptionAttribute("Provides access to states of dashboard parameters.")]
		[EditorAttribute]
#endif
		public List<DashboardParameterState> Parameters {
			get { return parameters; }
			set { parameters = value; } 
		}
#if !DXPORTABLE
		[DescriptionAttribute("Provides access to states of individual dashboard items displayed in the dashboard.")]
		[EditorAttribute]
#endif
		public List<DashboardItemState> Items {
			get { return items; }
			set { items = value; }
		}
		public XDocument SaveToXml() {
			XElement root = new XElement(xmlDashboardState);
			if(parameters.Count > 0) {
				XElement parametersElement = new XElement(xmlParameters);
				foreach(DashboardParameterState parameterState in parameters) {
					parametersElement.Add(parameterState.SaveToXml());
				}
				root.Add(parametersElement);
			}
			if(items.Count > 0) {
				XElement itemsElement = new XElement(xmlItems);
				foreach(DashboardItemState itemState in items) {
					itemsElement.Add(itemState.SaveToXml());
				}
				root.Add(itemsElement);
			}
			return new XDocument(root);
		}
		public void LoadFromXml(XDocument document) {
			items.Clear();
			parameters.Clear();
			XElement root = XmlHelper.GetRootElement(document, xmlDashboardState);
			XElement parametersElement = root.Element(xmlParameters);
			if(parametersElement != null)
				foreach(XElement x in parametersElement.Elements()) {
					DashboardParameterState parameter = new DashboardParameterState();
					parameter.LoadFromXml(x);
					parameters.Add(parameter);
				}
			XElement itemsElement = root.Element(xmlItems);
			if(itemsElement != null)
				foreach(XElement x in itemsElement.Elements()) {
					DashboardItemState item = new DashboardItemState();
					item.LoadFromXml(x);
					items.Add(item);
				}
		}
		internal DashboardState Clone() {
			XDocument doc = SaveToXml();
			DashboardState state = new DashboardState();
			state.LoadFromXml(doc);
			return state;
		}
	}
}
