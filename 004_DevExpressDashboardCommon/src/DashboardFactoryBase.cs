// Own type of DashboardCommon, missing from the fragment: a dashboard factory that answers from the dashboard XML document a subclass supplies: title, parameters, layout, items, data source XML and colours.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Answers dashboard, data source, item and colour repository requests from the XML document
	/// that GetDashboardDocument returns; with the base implementation that document is null, so
	/// lookups yield null, empty or default results.
	/// </summary>
	public class DashboardFactoryBase : IDashboardFactory {
		public DashboardFactoryBase() { }
		/// <summary>
		/// The configurator is only stored here, for subclasses to read.
		/// </summary>
		public DashboardFactoryBase(IDataServiceConfigurator dataServiceConfigurator) {
			DataServiceConfigurator = dataServiceConfigurator;
		}
		protected IDataServiceConfigurator DataServiceConfigurator { get; private set; }
		/// <summary>
		/// Every XML-based member goes through this method; the base returns null, so a subclass
		/// must override it to supply any content.
		/// </summary>
		protected internal virtual XDocument GetDashboardDocument(string dashboardId) { return default(XDocument); }
		protected virtual DashboardParameterCollection GetParameters() { return default(DashboardParameterCollection); }
		protected virtual DashboardLayoutGroup CloneLayout(IEnumerable<DashboardItem> dashboardItems) { return default(DashboardLayoutGroup); }
		/// <summary>
		/// Returns null when there is no document, so callers check for null before reading child
		/// elements.
		/// </summary>
		protected XElement GetDashboardRootElement(string dashboardId) {
			XDocument document = GetDashboardDocument(dashboardId);
			return document != null ? document.Root : null;
		}
		/// <summary>
		/// Returns the first child of DataSources whose ComponentName attribute equals the id; with
		/// duplicate names the first one wins, and a missing document, section or match gives null.
		/// </summary>
		XElement GetDataSourceElement(string dashboardId, string dataSourceId) {
			XElement root = GetDashboardRootElement(dashboardId);
			XElement dataSources = root != null ? root.Element("DataSources") : null;
			return dataSources == null ? null : dataSources.Elements().FirstOrDefault(e => XmlHelper.GetAttributeValue(e, "ComponentName") == dataSourceId);
		}
		/// <summary>
		/// The same lookup as GetDataSourceElement, but starting from a root element the caller
		/// already holds.
		/// </summary>
		public static IDashboardDataSource CreateDataSource(XElement dashboardElement, string dataSourceId) {
			XElement dataSources = dashboardElement != null ? dashboardElement.Element("DataSources") : null;
			return CreateDataSource(dataSources == null ? null : dataSources.Elements().FirstOrDefault(e => XmlHelper.GetAttributeValue(e, "ComponentName") == dataSourceId));
		}
		/// <summary>
		/// The serializer is chosen by the element's local name; an unknown name gives null instead
		/// of an exception.
		/// </summary>
		public static IDashboardDataSource CreateDataSource(XElement dataSourceElement) {
			if(dataSourceElement == null) return null;
			var serializer = XmlRepository.DataSourceRepository.GetSerializer(dataSourceElement.Name.LocalName);
			return serializer != null ? serializer.LoadFromXml(dataSourceElement) : null;
		}
		/// <summary>
		/// Always returns a title object; when the root or its Title element is missing, the title
		/// keeps its defaults.
		/// </summary>
		DashboardTitle IDashboardFactory.CreateTitle(string dashboardId) {
			DashboardTitle title = new DashboardTitle();
			XElement root = GetDashboardRootElement(dashboardId);
			XElement titleElement = root != null ? root.Element("Title") : null;
			if(titleElement != null)
				title.LoadFromXml(titleElement);
			return title;
		}
		DashboardParameterCollection IDashboardFactory.GetParameters() { return GetParameters(); }
		DashboardLayoutGroup IDashboardFactory.CloneLayout(IEnumerable<DashboardItem> dashboardItems) { return CloneLayout(dashboardItems); }
		XElement IDataSourceFactory.GetDataSourceXml(string dashboardId, string dataSourceId) {
			return GetDataSourceElement(dashboardId, dataSourceId);
		}
		ICalculatedFieldsExpressionsProvider IDataSourceFactory.CreateCalculatedFieldsProvider(string dashboardId, string dataSourceId) {
			// Null when the element is missing, cannot be loaded, or the loaded data source is not
			// a calculated fields provider.
			return CreateDataSource(GetDataSourceElement(dashboardId, dataSourceId)) as ICalculatedFieldsExpressionsProvider;
		}
		DashboardItem Native.DashboardRestfulService.IDashboardItemFactory.CreateDashboardItem(string dashboardId, string dashboardItemId) {
			return new DashboardItemXmlSerializer().LoadDashboardItemFromXml(GetDashboardRootElement(dashboardId), dashboardItemId, null);
		}
		IEnumerable<DashboardItem> Native.DashboardRestfulService.IDashboardItemFactory.CreateDashboardItems(string dashboardId) {
			return new DashboardItemXmlSerializer().LoadDashboardItemsFromXml(GetDashboardRootElement(dashboardId), null);
		}
		/// <summary>
		/// A data source that is not an external schema consumer, including a null one, yields an
		/// empty list; otherwise every data item of the dashboard is passed with the given
		/// parameters to build the schema list for the query.
		/// </summary>
		IEnumerable<string> Native.DashboardRestfulService.IDashboardItemFactory.CollectColumns(string dashboardId, string dataSourceId, string queryName, IEnumerable<IParameter> parameters) {
			IDashboardDataSource dataSource = CreateDataSource(GetDataSourceElement(dashboardId, dataSourceId));
			if(!(dataSource is IExternalSchemaConsumer))
				return new string[0];
			IEnumerable<DataDashboardItem> items = ((Native.DashboardRestfulService.IDashboardItemFactory)this).CreateDashboardItems(dashboardId).OfType<DataDashboardItem>();
			return ExternalSchemaConsumerHelper.GetSchemaList(items, new ParametersProvider(parameters), dataSource, queryName);
		}
		/// <summary>
		/// A new, empty repository is created on every call; the dashboard id is not used.
		/// </summary>
		Native.ColorRepository Native.DashboardRestfulService.IColorRepositoryFactory.CreateColorRepository(string dashboardId) {
			return new Native.ColorRepository();
		}
	}
}
