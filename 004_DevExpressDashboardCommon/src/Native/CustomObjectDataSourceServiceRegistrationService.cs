/*
 * Attaches dashboard hooks to a DashboardObjectDataSource: an optional custom fill service that
 * replaces the current one, and a DataLoading handler that lets the events provider supply the
 * data. Register and Unregister must be paired on the same instance, because the replaced service
 * and the replacement flag are stored in fields.
 */
using System.ComponentModel.Design;
using DevExpress.DataAccess.ObjectBinding;

namespace DevExpress.DashboardCommon.Native {
	public class CustomObjectDataSourceServiceRegistrationService {
		object oldCustomFillService;
		/// <summary>
		/// Set by Register. Unregister touches the fill service only when this is true, so passing
		/// a null custom service leaves the existing one in place.
		/// </summary>
		bool customFillServiceReplaced;
		readonly IDataSourceEventsProvider dataConnectionParametersProvider;
		public CustomObjectDataSourceServiceRegistrationService(IDataSourceEventsProvider dataConnectionParametersProvider) {
			this.dataConnectionParametersProvider = dataConnectionParametersProvider;
		}
		public void Register(IObjectDataSourceCustomFillService customFillService, DashboardObjectDataSource objectDataSource) {
			((IServiceContainer)objectDataSource).AddService(typeof(CustomObjectDataSourceServiceRegistrationService), this);
			customFillServiceReplaced = customFillService != null;
			if (customFillService != null) {
				oldCustomFillService = objectDataSource.GetService(typeof(IObjectDataSourceCustomFillService));
				((IServiceContainer)objectDataSource).RemoveService(typeof(IObjectDataSourceCustomFillService));
				((IServiceContainer)objectDataSource).AddService(typeof(IObjectDataSourceCustomFillService), customFillService);
			}
			if(dataConnectionParametersProvider != null) {
				objectDataSource.DataLoading += ObjectDataSource_DataLoading;
			}
		}
		void ObjectDataSource_DataLoading(object sender, DataLoadingEventArgs e) {
			DataLoadingResult result = dataConnectionParametersProvider.RaiseDataLoading(e.DataSourceComponentName, e.DataSourceName, e.Parameters);
			// Provider data overrides the event's data only when it is non-null. A null result or
			// null Data leaves the event untouched.
			if(result?.Data != null) {
				e.Data = result.Data;
				e.OverwriteDataSourceProperty = result.OverwriteDataSourceProperty;
			}
		}
		public void Unregister(DashboardObjectDataSource objectDataSource) {
			if (customFillServiceReplaced) {
				((IServiceContainer)objectDataSource).RemoveService(typeof(IObjectDataSourceCustomFillService));
				if (oldCustomFillService != null)
					((IServiceContainer)objectDataSource).AddService(typeof(IObjectDataSourceCustomFillService), oldCustomFillService);
			}
			// Unsubscribes even when the provider was null and nothing was subscribed.
			objectDataSource.DataLoading -= ObjectDataSource_DataLoading;
			((IServiceContainer)objectDataSource).RemoveService(typeof(CustomObjectDataSourceServiceRegistrationService));
		}
	}
}
