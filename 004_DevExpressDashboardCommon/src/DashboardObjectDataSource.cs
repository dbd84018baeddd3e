// Own type of DashboardCommon, missing from the fragment: the members its files call (a service container, the component name and the DataLoading event).
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Xml.Linq;
using DevExpress.DataAccess.ObjectBinding;
namespace DevExpress.DashboardCommon {
	public class DashboardObjectDataSource : IServiceContainer {
		readonly ServiceContainer services = new ServiceContainer();
		public event EventHandler<DataLoadingEventArgs> DataLoading;
		public string ComponentName { get; set; }
		// This own class keeps no storage or data of its own, so there is nothing to build or clear.
		internal void EnsureStorageAndClearData(System.Threading.CancellationToken token) { }
		protected void RaiseDataLoading(DataLoadingEventArgs e) { DataLoading?.Invoke(this, e); }
		public object GetService(Type serviceType) { return services.GetService(serviceType); }
		void IServiceContainer.AddService(Type serviceType, object serviceInstance) { services.AddService(serviceType, serviceInstance); }
		void IServiceContainer.AddService(Type serviceType, object serviceInstance, bool promote) { services.AddService(serviceType, serviceInstance, promote); }
		void IServiceContainer.AddService(Type serviceType, ServiceCreatorCallback callback) { services.AddService(serviceType, callback); }
		void IServiceContainer.AddService(Type serviceType, ServiceCreatorCallback callback, bool promote) { services.AddService(serviceType, callback, promote); }
		void IServiceContainer.RemoveService(Type serviceType) { services.RemoveService(serviceType); }
		void IServiceContainer.RemoveService(Type serviceType, bool promote) { services.RemoveService(serviceType, promote); }
	}
}
