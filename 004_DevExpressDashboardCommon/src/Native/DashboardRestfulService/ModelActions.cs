/*
 * Serves model-level requests: converting a data item to another item type, building a map item's
 * view model with its full viewport, and resolving the dashboard palette. Item types are named by
 * upper-case codes and created empty. Conversion copies the data description across and returns a
 * one-item dashboard serialized as XML.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	using System;
	using System.Linq;
	using DevExpress.Data;
	using System.Xml.Linq;
	class ModelActions {
		readonly IDataServiceConfigurator configurator;
		readonly Func<XDocument, IDataServiceConfigurator, IDashboardFactory> acquireDashboardFactory;
		/// <summary>
		/// Maps an item type code to a new, empty item of that type. The match is exact and
		/// case-sensitive, and any other code throws NotSupportedException.
		/// </summary>
		static DashboardItem CreateDashboardItem(string dashboardItemTypeName) {
			switch(dashboardItemTypeName) {
				case "GRID": return new GridDashboardItem();
				case "PIVOT": return new PivotDashboardItem();
				case "GAUGE": return new GaugeDashboardItem();
				case "CARD": return new CardDashboardItem();
				case "CHART": return new ChartDashboardItem();
				case "SCATTERCHART": return new ScatterChartDashboardItem();
				case "PIE": return new PieDashboardItem();
				case "RANGEFILTER": return new RangeFilterDashboardItem();
				case "TEXT": return new TextBoxDashboardItem();
				case "IMAGE": return new ImageDashboardItem();
				case "CHOROPLETHMAP": return new ChoroplethMapDashboardItem();
				case "GEOPOINTMAP": return new GeoPointMapDashboardItem();
				case "BUBBLEMAP": return new BubbleMapDashboardItem();
				case "PIEMAP": return new PieMapDashboardItem();
				case "GROUP": return new DashboardItemGroup();
				case "COMBOBOX": return new ComboBoxDashboardItem();
				case "LISTBOX": return new ListBoxDashboardItem();
				case "TREEVIEW": return new TreeViewDashboardItem();
				case "DATEFILTER": return new DateFilterDashboardItem();
				case "BOUNDIMAGE": return new BoundImageDashboardItem();
				case "TREEMAP": return new TreemapDashboardItem();
				default: throw new NotSupportedException();
			}
		}
		public ModelActions(IDataServiceConfigurator configurator) {
			this.configurator = configurator;
		}
		public ModelActions(IDataServiceConfigurator configurator, Func<XDocument, IDataServiceConfigurator, IDashboardFactory> acquireDashboardFactory) : this(configurator) {
			this.acquireDashboardFactory = acquireDashboardFactory;
		}
		public XDocument GetConvertedItem(DataServiceItemModelParams p, string destinationTypeName) {
			// The data description is copied only when both the source and the new item are data
			// items, so the converted item takes over the source's data description.
			DataDashboardItem baseItem = p.DashboardFactory.CreateDashboardItem("", p.ItemId) as DataDashboardItem;
			DataDashboardItem convertedItem = CreateDashboardItem(destinationTypeName) as DataDashboardItem;
			if(baseItem != null && convertedItem != null) {
				convertedItem.AssignDashboardItemDataDescription(baseItem.CreateDashboardItemDataDescription());
			}
			// A fresh dashboard holds the single converted item so it can be serialized.
			Dashboard currentDashboard = new Dashboard();
			currentDashboard.Items.Add(convertedItem);
			return currentDashboard.SaveToXDocument();
		}
		public DashboardPaneContentEx GetMapShapeFileModel(DataServiceItemModelParams p) {
			// An item that is not a map item yields null rather than a model.
			MapDashboardItem mapDashboardItem = p.DashboardFactory.CreateDashboardItem(p.DashboardId, p.ItemId) as MapDashboardItem;
			if(mapDashboardItem != null) {
				var result = new DashboardPaneContentEx() {
					ViewModel = mapDashboardItem.CreateViewModel(),
					MapAttributesNames = mapDashboardItem.MapItemAttributes.Select(attribute => attribute.Name),
				};
				// The viewport is recalculated from the map items before it is cloned, so
				// FullViewport reflects every map item and is a clone rather than the item's own
				// viewport object.
				mapDashboardItem.Viewport.ReCalculate(mapDashboardItem.MapItems);
				result.FullViewport = mapDashboardItem.Viewport.Clone();
				return result;
			}
			return null;
		}
		public DashboardPalette GetDashboardPalette(string dashboardId) {
			// Uses the same palette request as LazyEventsContext, so a custom palette provider
			// applies here as well.
			return LazyEventsContext.RequestActualDashboardPalette(dashboardId, configurator);
		}
	}
}
