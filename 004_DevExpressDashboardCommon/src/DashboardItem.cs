// Own type of DashboardCommon, missing from the fragment: base of the dashboard items: names, caption, parent container, dashboard, changes, view model, layout node and XML.
using System;
using System.ComponentModel;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon {
	public abstract partial class DashboardItem : Component {
		/// <summary>
		/// These attribute names are used by both SaveToXml and LoadFromXmlInternal and must stay
		/// in step, or saved items will no longer load their values.
		/// </summary>
		const string xmlComponentName = "ComponentName";
		const string xmlName = "Name";
		const string xmlShowCaption = "ShowCaption";
		const string xmlParentContainer = "ParentContainer";
		string componentName;
		string name;
		/// <summary>
		/// Defaults to true, and only a false value is written to XML.
		/// </summary>
		bool showCaption = true;
		IDashboardItemContainer parentContainer;
		Dashboard dashboard;
		/// <summary>
		/// Unlike Name and ShowCaption, setting this raises no Changed event.
		/// </summary>
		public string ComponentName {
			get { return componentName; }
			set { componentName = value; }
		}
		public string Name {
			get { return name; }
			set {
				// Changed is raised only for a real change, so assigning the same name twice
				// notifies once.
				if(name != value) {
					name = value;
					OnChanged(ChangeReason.View);
				}
			}
		}
		public bool ShowCaption {
			get { return showCaption; }
			set {
				if(showCaption != value) {
					showCaption = value;
					OnChanged(ChangeReason.View);
				}
			}
		}
		public IDashboardItemContainer ParentContainer {
			get { return parentContainer; }
			set {
				if(parentContainer != value) {
					// The check runs before the field changes, so an override that throws leaves
					// the old container and raises no event.
					CheckParentContainer(value);
					parentContainer = value;
					OnChanged(ChangeReason.View);
				}
			}
		}
		public Dashboard Dashboard {
			get { return dashboard; }
			// Set by the dashboard's collection handlers; DashboardChanging still sees the old
			// dashboard and DashboardChanged the new one, and assigning the same value calls
			// neither.
			internal set {
				if(dashboard != value) {
					DashboardChanging();
					dashboard = value;
					DashboardChanged();
				}
			}
		}
		public event EventHandler<ChangedEventArgs> Changed;
		protected internal virtual bool IsGroup { get { return false; } }
		protected internal virtual string CaptionPrefix { get { return GetType().Name; } }
		/// <summary>
		/// Null when the container is not itself a dashboard item.
		/// </summary>
		internal virtual DashboardItem LayoutParent { get { return parentContainer as DashboardItem; } }
		internal string ElementCaption { get { return CaptionPrefix; } }
		/// <summary>
		/// Falls back to the component name when the name is null or empty; for example, a name of
		/// "" with component name "chart1" gives "chart1".
		/// </summary>
		internal string ActualCaption { get { return string.IsNullOrEmpty(name) ? componentName : name; } }
		protected internal virtual DashboardItemViewModel CreateViewModel() {
			return new DashboardItemViewModel(this);
		}
		internal virtual DashboardItemCaptionViewModel CreateCaptionViewModel() {
			return new DashboardItemCaptionViewModel { ShowCaption = ShowCaption, Caption = ElementCaption, Text = ActualCaption };
		}
		internal virtual DashboardLayoutNode CreateDashboardLayoutNode(double weight) {
			return new DashboardLayoutNode(this, weight);
		}
		protected virtual void CheckParentContainer(IDashboardItemContainer container) { }
		protected virtual void DashboardChanging() { }
		protected virtual void DashboardChanged() { }
		/// <summary>
		/// For members that need the owning dashboard; throws while the item is detached.
		/// </summary>
		protected void CheckDashboard() {
			if(dashboard == null)
				throw new InvalidOperationException("The item does not belong to a dashboard.");
		}
		protected void OnChanged(ChangeReason reason, object context) {
			OnChanged(new ChangedEventArgs(reason, context));
		}
		protected void OnChanged(ChangeReason reason) {
			// Uses the item itself as the event context.
			OnChanged(new ChangedEventArgs(reason, this));
		}
		protected virtual void OnChanged(ChangedEventArgs e) {
			Changed?.Invoke(this, e);
		}
		protected internal virtual XElement SaveToXml() {
			XElement element = new XElement(GetType().Name);
			SaveToXml(element);
			return element;
		}
		protected internal virtual void SaveToXml(XElement element) {
			// Null names are omitted, and ShowCaption is written only when false, matching the
			// default that LoadFromXmlInternal applies.
			if(componentName != null) element.Add(new XAttribute(xmlComponentName, componentName));
			if(name != null) element.Add(new XAttribute(xmlName, name));
			if(!showCaption) element.Add(new XAttribute(xmlShowCaption, showCaption));
			DashboardItem parent = parentContainer as DashboardItem;
			// The parent is stored by its component name, and only when it is a dashboard item.
			if(parent != null) element.Add(new XAttribute(xmlParentContainer, parent.ComponentName));
		}
		protected internal virtual void LoadFromXmlInternal(XElement element) {
			componentName = XmlHelper.GetAttributeValue(element, xmlComponentName);
			name = XmlHelper.GetAttributeValue(element, xmlName);
			string show = XmlHelper.GetAttributeValue(element, xmlShowCaption);
			// A missing ShowCaption attribute means true.
			showCaption = show == null || XmlHelper.FromString<bool>(show);
			// Only the container's name is restored here; ParentContainer itself stays as it was.
			ParentContainerName = XmlHelper.GetAttributeValue(element, xmlParentContainer);
		}
		internal string ParentContainerName { get; set; }
		/// <summary>
		/// Prefers the component name, then the name, then the type name.
		/// </summary>
		public override string ToString() { return componentName ?? name ?? GetType().Name; }
	}
}
