/*
 * Produces the distinct coloring values for one data item. It runs the item's own data query
 * through the data session and reads the results from the returned storage, using the item's
 * coloring scheme and coloring dimensions. Items that do not support coloring yield an empty list.
 */
using System.Collections.Generic;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.Utils;

namespace DevExpress.DashboardCommon.Native {
    public class DashboardItemColoringValuesProvider :  IColoringValuesProvider {
        readonly DataDashboardItem item;
        readonly IDataSessionProvider dataSessionProvider;
        IDataSourceMetadata metadata;
        DataSourceModel dataSourceModel;

        protected IDataSessionProvider DataSessionProvider { get { return dataSessionProvider; } }

        public DashboardItemColoringValuesProvider(DataDashboardItem item, IDataSessionProvider dataSessionProvider, IDataSourceMetadata metadata, DataSourceModel dataSourceModel) {
            // Only the item is checked, so metadata, the model and the session provider may arrive
            // as null.
            Guard.ArgumentNotNull(item, "item");
            this.dataSourceModel = dataSourceModel;
            this.metadata = metadata;
            this.item = item;
            this.dataSessionProvider = dataSessionProvider;
        }

        ColoringSchemeDefinition IColoringValuesProvider.GetColoringScheme() {
            return item.GetColoringScheme();
        }

        IList<object[]> IColoringValuesProvider.GetColoringValues(ColorRepositoryKey repositoryKey) {
            if (item.IsColoringSupported) {
                // The metadata given at construction is attached to the query parameters before
                // the item builds its query.
                DataQueryParameters parameters = new DataQueryParameters(dataSessionProvider);
                parameters.DataSourceMetadata = metadata;
                // Every call runs a fresh query, and nothing is cached between calls.
                DataStorage storage = dataSessionProvider.GetData(item.ComponentName, dataSourceModel, item.GetDataQuery(parameters)).SliceData.Storage;
                // The storage provider picks the values that the key describes from the sliced
                // results.
                StorageColoringValuesProvider provider = new StorageColoringValuesProvider(storage, item.GetColoringScheme(), item.ColoringDimensions);
                return provider.GetColoringValues(repositoryKey);
            }
            else {
                return new List<object[]>();
            }
        }
    }
}
