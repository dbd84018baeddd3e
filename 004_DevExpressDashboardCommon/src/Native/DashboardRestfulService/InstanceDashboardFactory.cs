/*
 * Serves board parts from one board instance created from a given type: colour repository, data
 * source XML, calculated field providers, item copies and external schema column lists. Every
 * lookup matches by ComponentName and ignores dashboardId, so all requests are answered from the
 * same instance. Items are returned through CreateCopy rather than as the held objects.
 */
using DevExpress.DashboardCommon.Native;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.DataAccess.Native.Data;
using DevExpress.Data;
using DevExpress.Data.Async.Helpers;
using DevExpress.Utils;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService { 
    public class InstanceDashboardFactory : IDashboardItemFactory, IDataSourceFactory, IColorRepositoryFactory {
        Dashboard dashboard = new Dashboard();
        public Dashboard Dashboard { get { return dashboard; } }
        /// <summary>
        /// The type must derive from Dashboard and have a public parameterless constructor,
        /// otherwise Activator or the cast throws; the board from the field initializer is replaced
        /// here.
        /// </summary>
        public InstanceDashboardFactory(Type dashboardType) {
            dashboard = (Dashboard)Activator.CreateInstance(dashboardType);
        }
        ColorRepository IColorRepositoryFactory.CreateColorRepository(string dashboardId) {
            return dashboard.ColorSchemeContainer.Repository;
        }
        ICalculatedFieldsExpressionsProvider IDataSourceFactory.CreateCalculatedFieldsProvider(string dashboardId, string dataSourceId) {
            // Null comes back when no data source has that id or when the match does not provide
            // calculated field expressions.
            return dashboard.DataSources.FirstOrDefault(ds => ds.ComponentName == dataSourceId) as ICalculatedFieldsExpressionsProvider;
        }
        XElement IDataSourceFactory.GetDataSourceXml(string dashboardId, string dataSourceId) {
            return dashboard.DataSources.FirstOrDefault(ds => ds.ComponentName == dataSourceId).SaveToXml();
        }
        DashboardItem IDashboardItemFactory.CreateDashboardItem(string dashboardId, string dashboardItemId) {
			return (dashboard.GetDashboardItems().FirstOrDefault(item => item.ComponentName == dashboardItemId)).CreateCopy();
        }
        IEnumerable<DashboardItem> IDashboardItemFactory.CreateDashboardItems(string dashboardId) {
            // Deferred: the copies are made each time the returned sequence is enumerated.
            return dashboard.GetDashboardItems().Select(item => item.CreateCopy());
        }
        IEnumerable<string> IDashboardItemFactory.CollectColumns(string dashboardId, string dataSourceId, string queryName, IEnumerable<IParameter> parameters) {
            IDashboardDataSource dataSource = dashboard.DataSources.FirstOrDefault(d => d.ComponentName == dataSourceId);
            // Only data sources that take an external schema yield columns; the list is built from
            // every data-bearing item copy together with the board's parameters and the query
            // name.
            if (dataSource is IExternalSchemaConsumer) {
                List<DataDashboardItem> items = new List<DataDashboardItem>();
                foreach (DashboardItem item in ((IDashboardItemFactory)this).CreateDashboardItems(dashboardId)) {
                    DataDashboardItem dataDashboardItem = item as DataDashboardItem;
                    if (dataDashboardItem != null) {
                        items.Add(dataDashboardItem);
                    }
                }
                return ExternalSchemaConsumerHelper.GetSchemaList(items, new ParametersProvider(dashboard.Parameters), dataSource, queryName);
            }
            // A missing data source, or one of any other kind, gives an empty list.
            return new string[] { };
        }
    }
}
