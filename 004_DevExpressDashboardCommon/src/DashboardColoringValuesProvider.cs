// Own type of DashboardCommon, missing from the fragment: gathers coloring values for a colour key from every globally coloured item of a dashboard whose colouring dimensions are the key's, querying each item through its own data source model.
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Collects the distinct coloring value rows for one colour key by asking a per-item provider
	/// for each matching data item.
	/// </summary>
	public class DashboardColoringValuesProvider : IColoringValuesProvider {
		readonly IEnumerable<DashboardItem> items;
		readonly Native.IDataSessionProvider dataSessionProvider;
		readonly Native.IDataSourceModelsProvider dataSourceModelsProvider;
		readonly IActualParametersProvider parameters;
		public DashboardColoringValuesProvider(IEnumerable<DashboardItem> items, Native.IDataSessionProvider dataSessionProvider, Native.IDataSourceModelsProvider dataSourceModelsProvider, IActualParametersProvider parameters) {
			// A null sequence becomes an empty array, so GetColoringValues then finds no items and
			// returns an empty list.
			this.items = items ?? new DashboardItem[0];
			this.dataSessionProvider = dataSessionProvider;
			this.dataSourceModelsProvider = dataSourceModelsProvider;
			this.parameters = parameters;
		}
		protected IEnumerable<DashboardItem> Items { get { return items; } }
		protected Native.IDataSessionProvider DataSessionProvider { get { return dataSessionProvider; } }
		protected Native.IDataSourceModelsProvider DataSourceModelsProvider { get { return dataSourceModelsProvider; } }
		protected IActualParametersProvider Parameters { get { return parameters; } }
		/// <summary>
		/// Returns a new default scheme on every call.
		/// </summary>
		public ColoringSchemeDefinition GetColoringScheme() { return new ColoringSchemeDefinition(); }
		public IList<object[]> GetColoringValues(ColorRepositoryKey repositoryKey) {
			// The measure-names entry is removed from the key before matching, so an item is
			// compared on real dimensions only; a key of [Country, MeasureNames] is matched as
			// [Country].
			IList<DimensionDefinition> dimensionDefinitions = repositoryKey.DimensionDefinitions.Where(d => !d.Equals(DimensionDefinition.MeasureNamesDefinition)).ToList();
			// Rows are compared with the helper's comparer, so a row that several items yield is
			// kept once; with the default comparer, object[] rows would only match by reference.
			HashSet<object[]> result = new HashSet<object[]>(Helper.EnumerableObjectComparer);
			foreach(DataDashboardItem item in GetGloballyColoredItems(dimensionDefinitions, items.OfType<DataDashboardItem>().ToList())) {
				IDataSourceMetadata metadata = dataSourceModelsProvider.GetDataSourceMetadata(item.DataSourceName, item.DataMember);
				// The model holder is disposed after each item; an item whose model cannot be
				// obtained (null holder) is skipped, and so is its metadata.
				using(IHolder<DataSourceModel> modelHolder = dataSourceModelsProvider.GetDataSourceModel(item.DataSourceName, item.DataMember, null)) {
					if(modelHolder == null) continue;
					IColoringValuesProvider provider = new DashboardItemColoringValuesProvider(item, dataSessionProvider, metadata, modelHolder.Value);
					// The per-item provider is asked with a null key and returns the rows of that
					// one item.
					foreach(object[] value in provider.GetColoringValues(null))
						result.Add(value);
				}
			}
			// The list follows the hash set's enumeration order, not the order of the items.
			return result.ToList();
		}
		/// <summary>
		/// An item qualifies only when it is globally coloured, supports colouring, and its
		/// colouring dimensions match the key's as a set.
		/// </summary>
		protected IList<DataDashboardItem> GetGloballyColoredItems(IList<DimensionDefinition> dimensionDefinitions, IList<DataDashboardItem> dataItems) {
			return dataItems.Where(item => item.IsGloballyColored && item.IsColoringSupported && SameDefinitions(item.ColoringDimensions.Select(d => d.GetDimensionDefinition()), dimensionDefinitions)).ToList();
		}
		/// <summary>
		/// Duplicates among the item's definitions are dropped before counting, and order is
		/// ignored; for example, item [A, A, B] becomes [A, B], its count 2 equals the key's [B, A]
		/// count, and both are contained, so the result is true.
		/// </summary>
		static bool SameDefinitions(IEnumerable<DimensionDefinition> itemDefinitions, IList<DimensionDefinition> keyDefinitions) {
			List<DimensionDefinition> list = itemDefinitions.Distinct().ToList();
			return list.Count == keyDefinitions.Count && list.All(keyDefinitions.Contains);
		}
	}
}
