/*
 * Supplies export code with per-item data and selections for one dashboard. The base class keeps
 * the data service, dashboard XML and id set by Fill, which the request helpers depend on, plus a
 * per-name cache of multidimensional data. GetSelection dispatches on item type to range,
 * filter-element, geo map or master-filter selection. NoneVisualExportInfoOwner derives everything
 * from the data service and the saved item state. ClientExportInfoOwner answers from a
 * caller-supplied dictionary of ClientExportInfo and requests data from the service only for items
 * whose data is still loading.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.Utils.Serializing;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.DashboardCommon.Native {
    public abstract class ExportInfoOwnerBase {
        protected IDataService DataService { get; private set; }
        protected System.Xml.Linq.XDocument XDashboard { get; private set; }
        protected string DashboardId { get; private set; }
        /// <summary>
        /// Keyed by component name only, so a later request for the same name returns the first
        /// result whatever StateModel is passed. It is never cleared here.
        /// </summary>
        protected Dictionary<string, MultiDimensionalData> Cache = new Dictionary<string, MultiDimensionalData>();
        public void Fill(IDataService dataService, System.Xml.Linq.XDocument xDashboard, string dashboardId) {
            DataService = dataService;
            XDashboard = xDashboard;
            DashboardId = dashboardId;
        }
        /// <summary>
        /// Date and range filters, combo box, list box and tree view filters, and geo point, bubble
        /// and pie maps each go to a subclass hook. Any other type falls back to the private
        /// overload that returns master filter values. A null result means no selection.
        /// </summary>
        public System.Collections.IList GetSelection(DashboardItem currentItem, DashboardItemState currentItemState, StateModel stateModel) {
            string name = currentItem.ComponentName;
            switch(Helper.GetDashboardItemType(currentItem)) {
                case "DATEFILTER":
                case "RANGEFILTER":
                    return GetRangeSelection(currentItem, currentItemState, stateModel);
                case "COMBOBOX":
                case "LISTBOX":
                case "TREEVIEW":
                    return GetFilterElementsSelection(currentItem, currentItemState, stateModel);
                case "GEOPOINTMAP":
                case "BUBBLEMAP":
                case "PIEMAP":
                    return GetGeoPointMapSelection(name, currentItemState);
                default:
                    return GetSelection(currentItem, currentItemState);
            }
        }
        public abstract MultiDimensionalData GetMultiDimensionalData(string name, StateModel stateModel);
        public abstract IEnumerable<DimensionDescriptorInternalCollection> GetDimensionDescriptors(string name, StateModel stateModel);
        public abstract ExpandingModel GetPivotExpandingModel(string name, ItemViewerClientState itemState);
        public abstract MapClusterizationStateModel GetClusterizationStateModel(string name, ItemViewerClientState itemState, System.Drawing.Size itemSize);
        /// <summary>
        /// Returns the cached entry when one exists. Otherwise it asks the service for the item and
        /// rebuilds MultiDimensionalData from the DTO's storage, sort order slices and metadata,
        /// then caches it. A response without ItemData and any exception both yield null; neither
        /// is cached, so the next call asks the service again.
        /// </summary>
        protected MultiDimensionalData RequestMultiDimensionalData(string name, StateModel stateModel) {
            MultiDimensionalData multiDimensionalData;
            if(Cache.TryGetValue(name, out multiDimensionalData)) {
                return multiDimensionalData;
            }
            try {
                DashboardPaneContentEx contentEx = DataService.GetItemData(XDashboard, DashboardId, name, stateModel);
                MultiDimensionalDataDTO data = contentEx.ItemData;
                if(data != null) {
                    var calculatedSliceData = new CalculatedSliceData() { Storage = DataStorage.CreateWithDTO(data.DataStorageDTO), SortOrderSlices = data.SortOrderSlices };
                    multiDimensionalData = new MultiDimensionalData(calculatedSliceData, new MultiDimensionalMetadata(data.MetaData));
                    Cache.Add(name, multiDimensionalData);
                    return multiDimensionalData;
                }
                return null;
            } catch {
                return null;
            }
        }
        /// <summary>
        /// Unlike RequestMultiDimensionalData, this asks the service on every call, bypasses the
        /// cache and catches nothing. It expects ItemData in the response to be non-null.
        /// </summary>
        protected IEnumerable<DimensionDescriptorInternalCollection> RequestDimensionDescriptors(string name, StateModel stateModel) {
            DashboardPaneContentEx contentEx = DataService.GetItemData(XDashboard, DashboardId, name, stateModel);
            return contentEx.ItemData.MetaData.DimensionDescriptors.Values;
        }
        /// <summary>
        /// Validates the state through CheckItemState. It returns a list copy of the master filter
        /// values only when the item is a data item with master filtering enabled and the state
        /// holds values; otherwise it returns null.
        /// </summary>
        System.Collections.IList GetSelection(DashboardItem currentItem, DashboardItemState currentItemState) {
            string name = currentItem.ComponentName;
            DashboardExportModelConfigurator.CheckItemState(currentItemState, name, false, false, false, true);
            DataDashboardItem dataItem = currentItem as DataDashboardItem;
            if(dataItem != null && currentItemState != null && dataItem.IsMasterFilterEnabled && currentItemState.MasterFilterValues != null) {
                return currentItemState.MasterFilterValues.ToList();
            }
            return null;
        }
        protected abstract System.Collections.IList GetGeoPointMapSelection(string name, DashboardItemState currentItemState);
        protected abstract System.Collections.IList GetRangeSelection(DashboardItem currentItem, DashboardItemState currentItemState, StateModel stateModel);
        protected abstract System.Collections.IList GetFilterElementsSelection(DashboardItem currentItem, DashboardItemState currentItemState, StateModel stateModel);
    }
    /// <summary>
    /// Works without client-side export info: data comes from the service through the base cache,
    /// and selections come from the saved item state.
    /// </summary>
    public class NoneVisualExportInfoOwner : ExportInfoOwnerBase {
        public NoneVisualExportInfoOwner() { }
        public override MultiDimensionalData GetMultiDimensionalData(string name, StateModel stateModel) {
            return RequestMultiDimensionalData(name, stateModel);
        }
        public override IEnumerable<DimensionDescriptorInternalCollection> GetDimensionDescriptors(string name, StateModel stateModel) {
            return RequestDimensionDescriptors(name, stateModel);
        }
        /// <summary>
        /// Reads the model stored under the key PivotExpandingModel in SpecificState. A missing
        /// state or key gives null, and a stored value of another type makes the cast throw.
        /// </summary>
        public override ExpandingModel GetPivotExpandingModel(string name, ItemViewerClientState itemState) {
            if(itemState != null && itemState.SpecificState != null) {
                object result = null;
                if(itemState.SpecificState.TryGetValue("PivotExpandingModel", out result)) {
                    return (ExpandingModel)result;
                }

            }
            return null;
        }
        public override MapClusterizationStateModel GetClusterizationStateModel(string name, ItemViewerClientState itemState, System.Drawing.Size itemSize) {
            // Starts from a whole-world viewport (latitude -90 to 90, longitude -180 to 180,
            // centre 0,0). It switches to the MapViewportState stored in SpecificState when one is
            // present, and passes the item size through as the client size.
            MapViewportState viewport = new MapViewportState() {
                BottomLatitude = -90d,
                CenterPointLatitude = 0d,
                CenterPointLongitude = 0d,
                LeftLongitude = -180d,
                RightLongitude = 180d,
                TopLatitude = 90d
            };
            if(itemState != null && itemState.SpecificState != null) {
                object result = null;
                if(itemState.SpecificState.TryGetValue("MapViewportState", out result)) {
                    viewport = (MapViewportState)result;
                }
            }
            return new MapClusterizationStateModel() { ClientSize = itemSize, Viewport = viewport };
        }
        protected override System.Collections.IList GetGeoPointMapSelection(string name, DashboardItemState currentItemState) {
            if(currentItemState != null && currentItemState.MasterFilterValues != null) {
                return currentItemState.MasterFilterValues.ToList();
            }
            return null;
        }
        /// <summary>
        /// Range filters load their full start and end values using a StateModel that carries only
        /// the parameters; for date filters startEndValues stays null. A non-empty saved state
        /// resolves its named period against those values, or else uses the saved minimum and
        /// maximum. Without a saved state, the default period is tried first, then the whole
        /// start-end pair. Results are a one-element list holding a two-value array, such as { {
        /// min, max } }.
        /// </summary>
        protected override System.Collections.IList GetRangeSelection(DashboardItem currentItem, DashboardItemState currentItemState, StateModel stateModel) {
            string name = currentItem.ComponentName;
            DashboardExportModelConfigurator.CheckItemState(currentItemState, name, true, true, true, false);
            object[] startEndValues = null;
            // currentItem must implement ISupportDateTimePeriods, or this cast throws.
            ISupportDateTimePeriods dateTimePeriod = (ISupportDateTimePeriods)currentItem;
            if(dateTimePeriod.DashboardItem is RangeFilterDashboardItem) {
                StateModel cloneStateModel = new StateModel() { Parameters = stateModel.Parameters };
                MultiDimensionalData data = GetMultiDimensionalData(name, cloneStateModel);
                startEndValues = RangeFilterSelectionHelper.GetStartEndValues(data);
            }
            RangeFilterState rangeFilterState;
            string periodName;
            if(currentItemState != null && currentItemState.RangeFilterState != null && !currentItemState.RangeFilterState.IsEmpty) {
                rangeFilterState = currentItemState.RangeFilterState;
                periodName = rangeFilterState.PeriodName;
                if(!string.IsNullOrEmpty(periodName) && startEndValues != null) {
                    return GetRangeSelectedValues(dateTimePeriod, periodName, startEndValues);
                } else {
                    return new object[] { new object[] { rangeFilterState.Selection.Minimum, rangeFilterState.Selection.Maximum } };
                }
            } else {
                string periodClosedName = dateTimePeriod.DefaultDateTimePeriodName;
                if(!string.IsNullOrEmpty(periodClosedName) && startEndValues != null) {
                    return GetRangeSelectedValues(dateTimePeriod, periodClosedName, startEndValues);
                } else if(startEndValues != null) {
                    return new object[] { startEndValues };
                }
                return null;
            }
        }
        /// <summary>
        /// Without saved state, each point of the Default axis is returned as an array of the
        /// unique values along its RootPath; null data gives null. With saved state, master filter
        /// values are copied only when master filtering is enabled on the item.
        /// </summary>
        protected override System.Collections.IList GetFilterElementsSelection(DashboardItem currentItem, DashboardItemState currentItemState, StateModel stateModel) {
            string name = currentItem.ComponentName;
            DashboardExportModelConfigurator.CheckItemState(currentItemState, name, true, true, false, true);
            FilterElementDashboardItem filterItem = (FilterElementDashboardItem)currentItem;
            if(currentItemState == null) {
                MultiDimensionalData data = GetMultiDimensionalData(name, stateModel);
                if(data != null) {
                    AxisPoint axisRoot = data.GetAxisRoot("Default");
                    List<object[]> result = new List<object[]>();
                    foreach(var item in axisRoot.GetAxisPoints()) {
                        result.Add(item.RootPath.Select(p => p.UniqueValue).ToArray());
                    }
                    return result;
                }
            } else if(filterItem.IsMasterFilterEnabled && currentItemState.MasterFilterValues != null) {
                return currentItemState.MasterFilterValues.ToList();
            }
            return null;
        }
        /// <summary>
        /// Returns null when the configurator yields no pair for the period. Otherwise it wraps the
        /// pair in a one-element array, the same shape the other range branches return.
        /// </summary>
        System.Collections.IList GetRangeSelectedValues(ISupportDateTimePeriods dateTimePeriodsItem, string periodName, object[] startEndValues) {
            object[] pair = DashboardExportModelConfigurator.GetRangePeriodSelection(dateTimePeriodsItem, periodName, startEndValues);
            if(pair == null) {
                return null;
            }
            return new object[] { pair };
        }
    }
    /// <summary>
    /// Every lookup indexes state by component name, so a name missing from the dictionary throws
    /// KeyNotFoundException. The dictionary passed in is kept as the same reference.
    /// </summary>
    public class ClientExportInfoOwner : ExportInfoOwnerBase {
        readonly Dictionary<string, ClientExportInfo> state;
        public ClientExportInfoOwner(Dictionary<string, ClientExportInfo> state) {
            this.state = state;
        }
        /// <summary>
        /// Returns the client's data unless it is still loading, in which case it falls back to the
        /// service through the base cache.
        /// </summary>
        public override MultiDimensionalData GetMultiDimensionalData(string name, StateModel stateModel) {
            ClientExportInfo exportInfo = state[name];
            if(!exportInfo.IsDataLoading)
                return exportInfo.Data;
            return RequestMultiDimensionalData(name, stateModel);
        }
        public override IEnumerable<DimensionDescriptorInternalCollection> GetDimensionDescriptors(string name, StateModel stateModel) {
            ClientExportInfo exportInfo = state[name];
            if(exportInfo.IsDataLoading)
                return RequestDimensionDescriptors(name, stateModel);
            // A null StateModel is enough here because IsDataLoading is false, so the client's
            // Data is returned without touching the state. Data must then be non-null.
            MultiDimensionalData data = GetMultiDimensionalData(name, null);
            return data.Metadata.DimensionDescriptors.Values;
        }
        public override ExpandingModel GetPivotExpandingModel(string name, ItemViewerClientState itemState) {
            return state[name].ExpandingModel;
        }
        public override MapClusterizationStateModel GetClusterizationStateModel(string name, ItemViewerClientState itemState, System.Drawing.Size itemSize) {
            return state[name].MapClusterizationModel;
        }
        protected override System.Collections.IList GetGeoPointMapSelection(string name, DashboardItemState currentItemState) {
            return state[name].SpecialSelection;
        }
        protected override System.Collections.IList GetRangeSelection(DashboardItem currentItem, DashboardItemState currentItemState, StateModel stateModel) {
            return state[currentItem.ComponentName].SpecialSelection;
        }
        protected override System.Collections.IList GetFilterElementsSelection(DashboardItem currentItem, DashboardItemState currentItemState, StateModel stateModel) {
            return state[currentItem.ComponentName].SpecialSelection;
        }
    }
    /// <summary>
    /// Per-item export info supplied by the client. SpecialSelection serves range, filter-element
    /// and geo map selections alike, and Data is read only while IsDataLoading is false.
    /// </summary>
    public class ClientExportInfo {
        public MultiDimensionalData Data { get; set; }
        public bool IsDataLoading { get; set; }
        public ExpandingModel ExpandingModel { get; set; }
        public MapClusterizationStateModel MapClusterizationModel { get; set; }
        public System.Collections.IList SpecialSelection { get; set; }
    }
}
