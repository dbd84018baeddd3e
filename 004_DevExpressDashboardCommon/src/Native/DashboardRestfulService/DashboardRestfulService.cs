/*
 * Turns a pane's content into item data: it takes the view model, the conditional formatting model
 * and the clusters as they are, and rebuilds multidimensional data from the item data's storage
 * DTO, sort slices, reduced flag and metadata. The other type answers every factory request from
 * one fixed Dashboard and ignores the dashboardId arguments. It hands out full copies of items,
 * each wired to the original's currency culture and the dashboard's field info provider. Schema
 * columns are collected only for external-schema data sources, and the layout is cloned from an
 * XML round-trip copy of the dashboard. Asking it for a color repository throws.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using DevExpress.DataAccess;
    using DevExpress.DashboardCommon.ViewerData;
    using DevExpress.DashboardCommon.ViewModel;

    public class DashboardItemDataInfo {
        public DashboardPaneContentEx PaneContent { get; private set; }
        public DashboardItemViewModel ViewModel { get; private set; }
        public ConditionalFormattingModel ConditionalModel { get; private set; }
        public MultiDimensionalData MDData { get; private set; }
        /// <summary>
        /// Data and DataController are not set by the constructor and stay null until a caller
        /// assigns them.
        /// </summary>
        public object Data { get; set; }
        public object DataController { get; set; }
        public IList<ClusterDto> ClustersContent { get; set; }

        public DashboardItemDataInfo(DashboardPaneContentEx paneContent) {
            PaneContent = paneContent;
            ViewModel = paneContent.ViewModel;
            ConditionalModel = paneContent.ConditionalFormattingModel;
            MDData = CreateMdData(paneContent);
            ClustersContent = paneContent.ClustersContent;
        }

        MultiDimensionalData CreateMdData(DashboardPaneContentEx paneContent) {
            // Without item data there is nothing to slice, so MDData stays null. Otherwise storage
            // is restored from the DTO and combined with the sort slices, the reduced flag and the
            // metadata.
            if(paneContent.ItemData != null) {
                var sliceData = new DevExpress.DashboardCommon.DataProcessing.CalculatedSliceData() { 
                    Storage = DevExpress.DashboardCommon.DataProcessing.DataStorage.CreateWithDTO(paneContent.ItemData.DataStorageDTO),
                    SortOrderSlices = paneContent.ItemData.SortOrderSlices,
                    Reduced = paneContent.ItemData.Reduced
                };
                return new MultiDimensionalData(sliceData, new MultiDimensionalMetadata(paneContent.ItemData.MetaData));
            }
            return null;
        }
    }

    public class ExternalDashboardFactory : IDashboardFactory {
        readonly Dashboard dashboard;

        public ExternalDashboardFactory(Dashboard dashboard) {
            DevExpress.DataProcessing.DXContract.Requires(dashboard != null, "dashboard can't be null");
            this.dashboard = dashboard;
        }

        #region IDataSourceFactory
        XElement IDataSourceFactory.GetDataSourceXml(string dashboardId, string dataSourceId) {
            // Null when the dashboard has no data source with that id; otherwise the source is
            // serialized with SaveToXmlWithCredentials.
            var dataSource = dashboard.DataSources[dataSourceId];
            return dataSource == null ? null : dataSource.GetDataSourceInternal().SaveToXmlWithCredentials();
        }

        ICalculatedFieldsExpressionsProvider IDataSourceFactory.CreateCalculatedFieldsProvider(string dashboardId, string dataSourceId) {
            // Null both when no source has that component name and when the source found is not a
            // calculated-fields provider.
            return dashboard.DataSources.FirstOrDefault(d => d.ComponentName == dataSourceId) as ICalculatedFieldsExpressionsProvider;
        }
        #endregion

        #region IDashboardItemFactory
        DashboardItem IDashboardItemFactory.CreateDashboardItem(string dashboardId, string dashboardItemId) {
            // First throws InvalidOperationException when no item has this component name.
            var orig = dashboard.GetDashboardItems().First(i => i.ComponentName == dashboardItemId);
            return CreateItemCopy(orig);
        }

        IEnumerable<DashboardItem> IDashboardItemFactory.CreateDashboardItems(string dashboardId) {
            // The Select is lazy, so every enumeration of the result makes new copies.
            return dashboard.GetDashboardItems().Select(i => CreateItemCopy(i));
        }

        DashboardItem CreateItemCopy(DashboardItem item) {
            var copy = item.CreateFullCopy();
            // The cast throws if the original item does not implement
            // ICurrencyCultureNameProvider.
            copy.CurrencyCultureNameProvider = new CurrencyCultureNameProvider((ICurrencyCultureNameProvider)item);
            copy.SetFieldInfoProvider(dashboard.FieldInfoProvider);
            return copy;
        }

        IEnumerable<string> IDashboardItemFactory.CollectColumns(string dashboardId, string dataSourceId, string queryName, IEnumerable<DevExpress.Data.IParameter> parameters) {
            var dataSource = dashboard.DataSources.FirstOrDefault(d => d.ComponentName == dataSourceId);
            // A source that is missing, or that is not an external schema consumer, yields an
            // empty array. Otherwise the schema is gathered over every data item, using the
            // dashboard's parameters.
            if(dataSource is IExternalSchemaConsumer) {
                var dataDashboardItems = new List<DataDashboardItem>();
                foreach(var item in dashboard.GetDashboardItems()) {
                    var dataItem = item as DataDashboardItem;
                    if(dataItem == null) continue;
                    dataDashboardItems.Add(dataItem);
                }
                return ExternalSchemaConsumerHelper.GetSchemaList(dataDashboardItems, new ParametersProvider(dashboard.Parameters), dataSource, queryName);
            }
            return new string[0];
        }
        #endregion

        #region IColorRepositoryFactory
        ColorRepository IColorRepositoryFactory.CreateColorRepository(string dashboardId) {
            throw new InvalidOperationException();
        }
        #endregion

        #region IDashboardFactory
        DashboardTitle IDashboardFactory.CreateTitle(string dashboardId) {
            return dashboard.Title;
        }

        DashboardParameterCollection IDashboardFactory.GetParameters() {
            return dashboard.Parameters;
        }

        DashboardLayoutGroup IDashboardFactory.CloneLayout(IEnumerable<DashboardItem> dashboardItems) {
            // Serializing and reloading gives a separate Dashboard, so cloning the layout leaves
            // the original untouched. When the loaded copy has no layout root, RebuildLayout
            // creates one before cloning.
            var xml = dashboard.SaveToXDocument();
            var copy = new Dashboard();
            copy.LoadFromXDocument(xml);
            if(copy.LayoutRoot == null)
                copy.RebuildLayout();
            return copy.CloneLayout(dashboardItems);
        }
        #endregion
    }
}
