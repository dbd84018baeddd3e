/*
 * Builds the global color repository for the dashboard given at construction at most once, and
 * reuses it until it is reset. The first request picks a fake-data or real-data coloring values
 * provider based on the dashboard's first data source. It then generates the repository from the
 * dashboard's color scheme and the palette size, and later requests return the stored result.
 */
namespace DevExpress.DashboardCommon.DataProcessing {
	using System;
	using System.Linq;
	using DevExpress.DashboardCommon.Native;
	using DevExpress.DashboardCommon.Native.DashboardRestfulService;
	public class CacheableColoringServer : IColoringServer {
		readonly Dashboard dashboard;
		public DashboardPalette ActualDashboardPalette { get; private set; }
		public CacheableColoringServer(Dashboard dashboard) {
			this.dashboard = dashboard;
		}
		/// <summary>
		/// Passing null drops the cache, so the next GetGlobalColoringRepository call rebuilds it.
		/// A non-null value is returned as is from then on.
		/// </summary>
		public void ResetGlobalColoringCache(ColorRepository cache) {
			dashboardColoringCache = cache;
		}
		public ColorRepository GetGlobalColoringCache() {
			return dashboardColoringCache;
		}
		ColorRepository dashboardColoringCache;
		object syncObj = new object();
		public ColorRepository GetGlobalColoringRepository(string dashboardId, IDataSourceModelsProvider dataSourceModelsProvider, IDataSessionProvider dataSessionProvider, IDashboardItemFactory dashboardItemFactory, IColorRepositoryFactory colorRepositoryFactory, DashboardPalette palette) {
			// The palette is recorded on every call, but its Count only shapes the repository on
			// the call that builds it.
			ActualDashboardPalette = palette;
			return EnsureDashboardColoringCache(dataSessionProvider, dataSourceModelsProvider, palette.Count);
		}
		ColorRepository EnsureDashboardColoringCache(IDataSessionProvider dataSessionProvider, IDataSourceModelsProvider dataSourceModelsProvider, int paletteCount) {
			// This is double-checked locking. The outer test skips the lock once the cache exists,
			// and the inner test stops a thread that waited on the lock from building the cache a
			// second time.
			if(dashboardColoringCache == null) {
				lock(syncObj) {
					if(dashboardColoringCache == null) {
						IColoringValuesProvider dashboardColoringValuesProvider;
						if(dashboard.DataSources.Count > 0 && dashboard.DataSources[0].GetShouldProvideFakeData()) {
							dashboardColoringValuesProvider = new DashboardFakeDataColoringValuesProvider(dashboard.Items, dataSessionProvider, dataSourceModelsProvider, dataSessionProvider);
						} else {
							dashboardColoringValuesProvider = new DashboardColoringValuesProvider(dashboard.Items, dataSessionProvider, dataSourceModelsProvider, dataSessionProvider);
						}
						dashboardColoringCache = ColorSchemeGenerator.GenerateColoringCache(dashboardColoringValuesProvider, dashboard.ColorSchemeContainer.Repository, paletteCount);
					}
				}
			}
			return dashboardColoringCache;
		}
	}
}
