// Stand-in for DevExpress.DataAccess.Native.Excel.ExcelDataSource: a data source component that keeps its own services.
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
namespace DevExpress.DataAccess.Native.Excel {
	public class ExcelDataSource : Component, IServiceContainer {
		readonly ServiceContainer services = new ServiceContainer();
		public new object GetService(Type serviceType) { return services.GetService(serviceType); }
		void IServiceContainer.AddService(Type serviceType, object serviceInstance) { services.AddService(serviceType, serviceInstance); }
		void IServiceContainer.AddService(Type serviceType, object serviceInstance, bool promote) { services.AddService(serviceType, serviceInstance, promote); }
		void IServiceContainer.AddService(Type serviceType, ServiceCreatorCallback callback) { services.AddService(serviceType, callback); }
		void IServiceContainer.AddService(Type serviceType, ServiceCreatorCallback callback, bool promote) { services.AddService(serviceType, callback, promote); }
		void IServiceContainer.RemoveService(Type serviceType) { services.RemoveService(serviceType); }
		void IServiceContainer.RemoveService(Type serviceType, bool promote) { services.RemoveService(serviceType, promote); }
		object IServiceProvider.GetService(Type serviceType) { return GetService(serviceType); }
	}
}
