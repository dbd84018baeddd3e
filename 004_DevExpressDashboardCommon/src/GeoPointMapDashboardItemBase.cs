// Own type of DashboardCommon, missing from the fragment: base of the maps that place points by latitude and longitude: clustering, the map state it is told, and turning selected clusters into their points.
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public abstract class GeoPointMapDashboardItemBase : MapDashboardItem, IRaiseClusterizationRequestItem {
		readonly MapClusterizer clusterizer = new MapClusterizer();
		public bool EnableClustering { get; set; }
		public DimensionCollection TooltipDimensions { get; } = new DimensionCollection();
		/// <summary>
		/// The new modifier hides the inherited MasterFilterMode with a plain settable property of
		/// a different type.
		/// </summary>
		public new DataItemMasterFilterMode MasterFilterMode { get; set; }
		public MapClusterizer Clusterizer { get { return clusterizer; } }
		/// <summary>
		/// True only when clustering is on and the clusterizer currently holds cluster content.
		/// </summary>
		public bool HasClusteredResult { get { return EnableClustering && clusterizer.GetClustersContent().Any(); } }
		public MapClusterizationRequestInfo ClusterizationRequestInfo { get; private set; }
		void IRaiseClusterizationRequestItem.UpdateMapInfo(MapClusterizationRequestInfo info) {
			ClusterizationRequestInfo = info;
		}
		/// <summary>
		/// The first two values of each row are read as latitude and longitude; when the
		/// clusterizer returns points for that location, the row is replaced by one row per point,
		/// and otherwise the row is kept as it is.
		/// </summary>
		public IValuesSet PrepareBeforeSetMasterFilter(IValuesSet values) {
			List<ISelectionRow> rows = new List<ISelectionRow>();
			foreach(ISelectionRow row in values.AsSelectionRows()) {
				// Rows with fewer than two values skip the lookup; for example, a selected cluster
				// that groups three points becomes three latitude and longitude rows.
				IList<GeoPointEx> points = row.Count() >= 2 ? clusterizer.GetPoints(new GeoPointWrapperPoint(row[0], row[1])) : null;
				if(points == null)
					rows.Add(ValuesSetHelper.AsSelectionRow(row));
				else
					rows.AddRange(points.Select(p => ValuesSetHelper.AsSelectionRow(new object[] { p.Latitude, p.Longitude })));
			}
			return ValuesSetHelper.AsValuesSet(rows);
		}
		/// <summary>
		/// Selected values get the same expansion as a master filter, so a selected cluster stands
		/// for all of its points.
		/// </summary>
		public IValuesSet PrepareSelectedValues(IValuesSet selectionPoints) {
			return PrepareBeforeSetMasterFilter(selectionPoints);
		}
		class GeoPointWrapperPoint : GeoPointEx {
			/// <summary>
			/// Raw selection values are converted with the invariant culture; a null becomes 0 and
			/// non-numeric text throws.
			/// </summary>
			public GeoPointWrapperPoint(object latitude, object longitude) {
				GeoPointWrapper wrapper = new GeoPointWrapper(latitude, longitude);
				Latitude = wrapper.Latitude;
				Longitude = wrapper.Longitude;
			}
		}
	}
}
