// Own type of DashboardCommon, missing from the fragment: the JSON source configuration service that hands a JSON data source's connection to the dashboard's data source events.
using DevExpress.DataAccess.Native.Json;
namespace DevExpress.DashboardCommon.Native.Json {
	public class ConfigureJsonSourceService : IConfigureJsonSourceService {
		ConfigureJsonSourceService(IDataSourceEventsProvider eventsProvider) { EventsProvider = eventsProvider; }
		public IDataSourceEventsProvider EventsProvider { get; private set; }
		public static IConfigureJsonSourceService Create(IDataSourceEventsProvider eventsProvider) {
			return new ConfigureJsonSourceService(eventsProvider);
		}
	}
}
