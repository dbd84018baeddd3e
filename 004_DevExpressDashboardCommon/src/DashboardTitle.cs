// Own type of DashboardCommon, missing from the fragment: the dashboard title: text and visibility, saved to XML.
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class DashboardTitle {
		const string xmlText = "Text";
		const string xmlVisible = "Visible";
		public string Text { get; set; }
		public bool Visible { get; set; } = true;
		public ViewModel.TitleLayoutViewModel CreateTitleLayoutViewModel() {
			return new ViewModel.TitleLayoutViewModel { Text = Text, Visible = Visible };
		}
		/// <summary>
		/// Only non-default values are written: Text when non-null, and Visible only when false.
		/// </summary>
		internal void SaveToXml(XElement element) {
			if(Text != null) element.Add(new XAttribute(xmlText, Text));
			if(!Visible) element.Add(new XAttribute(xmlVisible, Visible));
		}
		internal void LoadFromXml(XElement element) {
			Text = XmlHelper.GetAttributeValue(element, xmlText);
			string visible = XmlHelper.GetAttributeValue(element, xmlVisible);
			// A missing Visible attribute means true, matching SaveToXml, which omits it when
			// true. So a title saved with Visible false loads back as false.
			Visible = visible == null || XmlHelper.FromString<bool>(visible);
		}
	}
}
