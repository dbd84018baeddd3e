// Stand-in for DevExpress.DataAccess.DataComponentBase: a data component with a name and its own services.
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
namespace DevExpress.DataAccess {
	public class DataComponentBase : IServiceContainer {
		readonly ServiceContainer services = new ServiceContainer();
		public virtual string Name { get; set; }
		public object GetService(Type serviceType) { return services.GetService(serviceType); }
		void IServiceContainer.AddService(Type serviceType, object serviceInstance) { services.AddService(serviceType, serviceInstance); }
		void IServiceContainer.AddService(Type serviceType, object serviceInstance, bool promote) { services.AddService(serviceType, serviceInstance, promote); }
		void IServiceContainer.AddService(Type serviceType, ServiceCreatorCallback callback) { services.AddService(serviceType, callback); }
		void IServiceContainer.AddService(Type serviceType, ServiceCreatorCallback callback, bool promote) { services.AddService(serviceType, callback, promote); }
		void IServiceContainer.RemoveService(Type serviceType) { services.RemoveService(serviceType); }
		void IServiceContainer.RemoveService(Type serviceType, bool promote) { services.RemoveService(serviceType, promote); }
	}
}
