/*
 * Hierarchical data loading for sunburst items.
 */
namespace DevExpress.XtraTreeMap.Native {
	/// <summary>
	/// The base class does the loading. This subclass only supplies the sunburst-specific data
	/// controller and mapping collection through the two factory overrides.
	/// </summary>
	public class SunburstHierarchicalDataAdapterBehavior : HierarchicalDataAdapterBehavior<SunburstItem, SunburstHierarchicalDataMapping> {
		public SunburstHierarchicalDataAdapterBehavior(IItemsHolder<SunburstItem> dataAdapter) : base(dataAdapter) {
		}
		protected override HierarchicalDataController<SunburstItem> CreateDataController() {
			return new SunburstHierarchicalDataController();
		}
		protected override DataMappingCollection<SunburstHierarchicalDataMapping> CreateMappings() {
			return new SunburstDataMappingCollection();
		}
	}
}
