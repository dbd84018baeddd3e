// Own type of DashboardCommon, missing from the fragment: base of the map items: shapes, their attributes, the viewport and the lock around the shape data.
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public abstract class MapDashboardItem : DataDashboardItem {
		readonly List<MapItem> mapItems = new List<MapItem>();
		readonly List<MapAttribute> mapItemAttributes = new List<MapAttribute>();
		readonly MapViewport viewport = new MapViewport();
		readonly ShapeFileLocker shapeFileLocker = new ShapeFileLocker();
		protected override IEnumerable<DataDashboardItemDescription> ItemDescriptions { get { return new DataDashboardItemDescription[0]; } }
		public IList<MapItem> MapItems { get { return mapItems; } }
		public IList<MapAttribute> MapItemAttributes { get { return mapItemAttributes; } }
		public MapViewport Viewport { get { return viewport; } }
		internal ShapeFileLocker ShapeFileLocker { get { return shapeFileLocker; } }
	}
}
