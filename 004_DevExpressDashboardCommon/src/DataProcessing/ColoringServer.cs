/*
 * Computes a fresh global color repository on every call and keeps no state. It works from only
 * the dashboard's data items flagged as globally colored, starting from the repository the factory
 * returns for that dashboard id.
 */
namespace DevExpress.DashboardCommon.DataProcessing {
	using System;
	using System.Linq;
	using DevExpress.DashboardCommon.Native;
	using DevExpress.DashboardCommon.Native.DashboardRestfulService;
	public class ColoringServer : IColoringServer {	  
		/// <summary>
		/// A single shared instance, though each call still builds its result anew.
		/// </summary>
		public static IColoringServer Instance { get { return instance; } }
		static IColoringServer instance = new ColoringServer();
		public ColorRepository GetGlobalColoringRepository(string dashboardId, IDataSourceModelsProvider dataSourceModelsProvider, IDataSessionProvider dataSessionProvider, IDashboardItemFactory dashboardItemFactory, IColorRepositoryFactory colorRepositoryFactory, DashboardPalette palette) {
			var items = dashboardItemFactory.CreateDashboardItems(dashboardId).Where(item => { return (item as DataDashboardItem) != null && ((DataDashboardItem)item).IsGloballyColored; });
			ColorRepository dashboardColoringCache = colorRepositoryFactory.CreateColorRepository(dashboardId);
			IColoringValuesProvider dashboardColoringValuesProvider = new DashboardColoringValuesProvider(items, dataSessionProvider, dataSourceModelsProvider, dataSessionProvider);
			return ColorSchemeGenerator.GenerateColoringCache(dashboardColoringValuesProvider, dashboardColoringCache, palette.Count);
		}
	}
	/// <summary>
	/// Only holds a repository in its Cache property; nothing shown here fills it.
	/// </summary>
	public class ColoringServerSession {
		public ColorRepository Cache { get; set; }
	}
}
