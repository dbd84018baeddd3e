/*
 * Base template part: a Visible flag, true by default, that notifies its Context when it changes.
 * It saves and loads its properties as attributes of a child element whose name the caller passes
 * in.
 */
using DevExpress.DashboardCommon.Native;
using System.Xml.Linq;
using System.ComponentModel;

namespace DevExpress.DashboardCommon {
	public class CardLayoutTemplateElement {
		const string xmlVisible = "Visible";

		const bool DefaultVisible = true;

		bool visible = DefaultVisible;

		[Description("")]
		public bool Visible {
			get { return visible; }
			set {
				if (visible != value) {
					visible = value;
					OnChanged();
				}
			}
		}
		internal ICardLayoutContext Context { get; set; }

		public void SaveToXml(XElement parentElement, string xmlName) {
			XElement element = new XElement(xmlName);
			SavePropertyToXml(element);
			// The child element is attached only if something was written to it, so a part that
			// wrote nothing leaves no trace in the parent.
			if(element.HasAttributes || element.HasElements)
				parentElement.Add(element);
		}
		protected virtual void SavePropertyToXml(XElement element) {
			element.Save(xmlVisible, visible);
		}
		/// <summary>
		/// If the named child element is missing, the part's properties stay unchanged.
		/// </summary>
		public void LoadFromXml(XElement parentElement, string xmlName) {
			XElement element = parentElement.Element(xmlName);
			if (element != null)
				LoadPropertyFromXml(element);
		}
		protected virtual void LoadPropertyFromXml(XElement element) {
			string visibleValue = element.GetAttributeValue(xmlVisible);
			if (!string.IsNullOrEmpty(visibleValue))
				visible = visibleValue.FromString<bool>();
		}
		/// <summary>
		/// Without a Context, a change goes unreported.
		/// </summary>
		protected void OnChanged() {
			if(Context != null)
				Context.OnChanged();
		}
	}
}
