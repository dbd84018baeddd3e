/*
 * Replaces a JsonDataSource's configure service with a custom one and marks the source with this
 * registrar. Unregister restores the earlier service.
 */
using System.ComponentModel.Design;
using DevExpress.DataAccess.Json;
using DevExpress.DataAccess.Native.Json;

namespace DevExpress.DashboardCommon.Native {
	class CustomJsonDataSourceServiceRegistrationService {
		object oldService;
		public void Register(IConfigureJsonSourceService service, JsonDataSource jsonDataSource) {
			oldService = jsonDataSource.GetService(typeof(IConfigureJsonSourceService));
			((IServiceContainer)jsonDataSource).RemoveService(typeof(IConfigureJsonSourceService));
			((IServiceContainer)jsonDataSource).AddService(typeof(IConfigureJsonSourceService), service);
			((IServiceContainer)jsonDataSource).AddService(typeof(CustomJsonDataSourceServiceRegistrationService), this);
		}
		public void Unregister(JsonDataSource jsonDataSource) {
			((IServiceContainer)jsonDataSource).RemoveService(typeof(IConfigureJsonSourceService));
			// Skipped when no service existed at Register time, which leaves the slot empty
			// instead of adding a null entry.
			if (oldService != null)
				((IServiceContainer)jsonDataSource).AddService(typeof(IConfigureJsonSourceService), oldService);
			((IServiceContainer)jsonDataSource).RemoveService(typeof(CustomJsonDataSourceServiceRegistrationService));
		}
	}
}
