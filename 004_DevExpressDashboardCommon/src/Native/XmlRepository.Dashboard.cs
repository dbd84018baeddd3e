// Own type of DashboardCommon, missing from the fragment (second half): the registries of dashboard item kinds and data source kinds by XML name.
namespace DevExpress.DashboardCommon.Native {
	public static partial class XmlRepository {
		/// <summary>
		/// Built once by the static initializer, mapping each XML element name to its dashboard
		/// item type.
		/// </summary>
		public static readonly XmlRepository<DashboardItem> DashboardItemRepository = CreateDashboardItemRepository();
		/// <summary>
		/// Nothing is registered in this one here.
		/// </summary>
		public static readonly XmlRepository<IDashboardDataSource> DataSourceRepository = new XmlRepository<IDashboardDataSource>();
		/// <summary>
		/// Registers twenty item kinds under their element names; the names differ from the type
		/// names, e.g. "Group" maps to DashboardItemGroup and "Grid" to GridDashboardItem.
		/// </summary>
		static XmlRepository<DashboardItem> CreateDashboardItemRepository() {
			var repository = new XmlRepository<DashboardItem>();
			Register<GridDashboardItem>(repository, "Grid");
			Register<PivotDashboardItem>(repository, "Pivot");
			Register<GaugeDashboardItem>(repository, "Gauge");
			Register<CardDashboardItem>(repository, "Card");
			Register<ChartDashboardItem>(repository, "Chart");
			Register<ScatterChartDashboardItem>(repository, "ScatterChart");
			Register<PieDashboardItem>(repository, "Pie");
			Register<RangeFilterDashboardItem>(repository, "RangeFilter");
			Register<TextBoxDashboardItem>(repository, "TextBox");
			Register<ImageDashboardItem>(repository, "Image");
			Register<BoundImageDashboardItem>(repository, "BoundImage");
			Register<ComboBoxDashboardItem>(repository, "ComboBox");
			Register<ListBoxDashboardItem>(repository, "ListBox");
			Register<TreeViewDashboardItem>(repository, "TreeView");
			Register<ChoroplethMapDashboardItem>(repository, "ChoroplethMap");
			Register<GeoPointMapDashboardItem>(repository, "GeoPointMap");
			Register<BubbleMapDashboardItem>(repository, "BubbleMap");
			Register<PieMapDashboardItem>(repository, "PieMap");
			Register<TabContainerDashboardItem>(repository, "TabContainer");
			Register<DashboardItemGroup>(repository, "Group");
			return repository;
		}
		/// <summary>
		/// new() requires each registered item type to have a public parameterless constructor.
		/// </summary>
		static void Register<T>(XmlRepository<DashboardItem> repository, string name) where T : DashboardItem, new() {
			// One name keys the registry entry and is also given to the item's serializer, so the
			// lookup by element local name on load finds the matching type.
			repository.Register(name, typeof(T), new DashboardItemElementSerializer<T>(name));
		}
	}
}
