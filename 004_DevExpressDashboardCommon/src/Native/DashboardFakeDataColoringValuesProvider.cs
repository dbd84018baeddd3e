/*
 * Gathers coloring values for one color-table key from every data item on the board that is
 * colored globally by the key's dimensions. It queries each such item through its own per-item
 * provider and merges the rows, dropping duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.Utils;

namespace DevExpress.DashboardCommon.Native {
    public class DashboardFakeDataColoringValuesProvider : DashboardColoringValuesProvider, IColoringValuesProvider {
        public DashboardFakeDataColoringValuesProvider(IEnumerable<DashboardItem> items, IDataSessionProvider dataSessionProvider, IDataSourceModelsProvider dataSourceModelsProvider, IActualParametersProvider parameters) : base(items, dataSessionProvider, dataSourceModelsProvider, parameters) {
        }
        IList<object[]> IColoringValuesProvider.GetColoringValues(ColorRepositoryKey repositoryKey) {
            // The measure-names pseudo-dimension is left out, so items are matched on real
            // dimensions only.
            IList<DimensionDefinition> dimensionDefinitions = repositoryKey.DimensionDefinitions
                .Where(d => !d.Equals(DimensionDefinition.MeasureNamesDefinition))
                .ToList();
            IList<DataDashboardItem> globallyColoredItems = GetGloballyColoredItems(dimensionDefinitions, Items.OfType<DataDashboardItem>().ToList());
            // The comparer compares rows by their contents rather than by reference, so identical
            // rows returned by different items are kept once.
            HashSet<object[]> result = new HashSet<object[]>(Helper.EnumerableObjectComparer);
            foreach (DataDashboardItem item in globallyColoredItems) {
                IDataSourceMetadata metadata = DataSourceModelsProvider.GetDataSourceMetadata(item.DataSourceName, item.DataMember);
                IColoringValuesProvider provider;
                IList<object[]> values;
                // The model is looked up using the item's FakeDataSource. The holder is disposed
                // once the per-item provider has read the values from its model.
                using (IHolder<DataSourceModel> modelHolder = DataSourceModelsProvider.GetDataSourceModel(item.DataSourceName, item.DataMember, item.FakeDataSource)) {
                    provider = new DashboardItemColoringValuesProvider(item, DataSessionProvider, metadata, modelHolder.Value);
                    // A null key makes the per-item provider return values for the item's own coloring
                    // dimensions.
                    values = provider.GetColoringValues(null);
                }
                foreach (object[] value in values)
                    result.Add(value);
            }
            return result.ToList();
        }
    }
}
