// Stand-in for DevExpress.DataAccess.DataComponentBase: a data component with a name and its own services; it saves and loads its name as XML.
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
namespace DevExpress.DataAccess {
	public class DataComponentBase : System.ComponentModel.Component, IServiceContainer {
		readonly ServiceContainer services = new ServiceContainer();
		public virtual string Name { get; set; }
		public virtual System.Xml.Linq.XElement SaveToXml() {
			System.Xml.Linq.XElement element = new System.Xml.Linq.XElement("DataSource");
			if(Name != null) element.Add(new System.Xml.Linq.XAttribute("Name", Name));
			return element;
		}
		public virtual void LoadFromXml(System.Xml.Linq.XElement element) {
			System.Xml.Linq.XAttribute name = element.Attribute("Name");
			if(name != null) Name = name.Value;
		}
		public new object GetService(Type serviceType) { return services.GetService(serviceType); }
		void IServiceContainer.AddService(Type serviceType, object serviceInstance) { services.AddService(serviceType, serviceInstance); }
		void IServiceContainer.AddService(Type serviceType, object serviceInstance, bool promote) { services.AddService(serviceType, serviceInstance, promote); }
		void IServiceContainer.AddService(Type serviceType, ServiceCreatorCallback callback) { services.AddService(serviceType, callback); }
		void IServiceContainer.AddService(Type serviceType, ServiceCreatorCallback callback, bool promote) { services.AddService(serviceType, callback, promote); }
		void IServiceContainer.RemoveService(Type serviceType) { services.RemoveService(serviceType); }
		void IServiceContainer.RemoveService(Type serviceType, bool promote) { services.RemoveService(serviceType, promote); }
	}
}
