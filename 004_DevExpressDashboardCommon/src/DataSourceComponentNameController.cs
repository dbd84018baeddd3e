// Own type of DashboardCommon, missing from the fragment: keeps a data source's name and component name (falling back to its site's name), raises name changes and saves/loads them as XML.
using System;
using System.ComponentModel;
using System.Xml.Linq;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.DataFederation;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Keeps a data source's Name separate from its ComponentName. The shared loadingLocker
	/// silences naming events while loading.
	/// </summary>
	public class DataSourceComponentNameController {
		const string xmlName = "Name", xmlComponentName = "ComponentName";
		readonly Locker loadingLocker;
		readonly Func<ISite> getSite;
		string name, componentName;
		public DataSourceComponentNameController(string name, Locker loadingLocker, Func<ISite> getSite) {
			this.name = name;
			this.loadingLocker = loadingLocker;
			this.getSite = getSite;
		}
		public event EventHandler<NameChangingEventArgs> NameChanging;
		public event EventHandler<NameChangedEventArgs> NameChanged;
		public event EventHandler CaptionChanged;
		public string Name {
			get { return name; }
			set {
				if(name == value) return;
				// While loadingLocker is locked, NameChanging and NameChanged are skipped, but
				// CaptionChanged is still raised.
				if(!loadingLocker.IsLocked) NameChanging?.Invoke(this, new NameChangingEventArgs());
				name = value;
				if(!loadingLocker.IsLocked) NameChanged?.Invoke(this, new NameChangedEventArgs());
				CaptionChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		public string ComponentName {
			get {
				// A component name that was set, even an empty one, wins; only null falls back to
				// the site's name. With no site getter or no site, the result is null.
				if(componentName != null) return componentName;
				ISite site = getSite != null ? getSite() : null;
				return site != null ? site.Name : null;
			}
			set { componentName = value; }
		}
		/// <summary>
		/// Name if it is set, otherwise the component name.
		/// </summary>
		public string Name_13_1 { get { return Name ?? ComponentName; } }
		public void SaveComponentNameToXml(XElement element) {
			// A null or empty component name writes no attribute.
			if(!string.IsNullOrEmpty(ComponentName)) element.Add(new XAttribute(xmlComponentName, ComponentName));
		}
		public void LoadComponentNameFromXml(XElement element) {
			XAttribute attribute = element.Attribute(xmlComponentName);
			// A missing attribute keeps the current component name instead of clearing it.
			if(attribute != null) ComponentName = attribute.Value;
		}
		public void SaveToXml(XElement element) {
			SaveComponentNameToXml(element);
			if(Name != null) element.Add(new XAttribute(xmlName, Name));
		}
		public void LoadFromXml(XElement element, bool raiseEvents) {
			LoadComponentNameFromXml(element);
			XAttribute attribute = element.Attribute(xmlName);
			// Without a Name attribute, the current name stays unchanged.
			if(attribute == null) return;
			if(raiseEvents) Name = attribute.Value;
			else { loadingLocker.Lock(); try { Name = attribute.Value; } finally { loadingLocker.Unlock(); } }
		}
	}
}
