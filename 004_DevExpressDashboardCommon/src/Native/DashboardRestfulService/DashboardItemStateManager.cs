/*
 * Applies a client-sent state model to a data dashboard item for the restful service. The public
 * constructor hooks the item's drill-down request events so the item gets this object as its
 * drill-down controller and parameters. Apply then pushes the selected element, map
 * clusterization, drill-down values and pivot expansion onto the item, in that order. Drill-down
 * answers pair the state model's values by position with the item's selection dimensions. Static
 * helpers build an external filter from filter models and package slice data for transfer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {

    public class DashboardItemStateManager : IDrillDownController, IDrillDownParameters {

        private readonly DataDashboardItem dataDashboardItem;
        private readonly StateModel stateModel;
        private readonly PivotExpander expander;

        /// <summary>
        /// Built with a null schema through the schema-only constructor, so only the expander is
        /// set; with no item, AxisNames and DimensionIds return empty arrays.
        /// </summary>
        public static DashboardItemStateManager Empty = new DashboardItemStateManager((IDataSourceSchema)null);

        /// <summary>
        /// Gives one ExternalFilter per filter model, all inside a RestfulFilter; a null sequence
        /// returns null, and an empty one returns a RestfulFilter over no filters.
        /// </summary>
        public static IFilter GetExternalFilter(IDataItemContext context, IEnumerable<ItemFilterModel> itemFilterModels) {
            if(itemFilterModels == null) {
                return null;
            }
            var filters = new List<IFilter>();
            foreach(var filterModel in itemFilterModels) {
                var filtersByDimensions = new OrderedDictionary<Dimension, IList<object>>();
                var unboundFilterValues = new UnboundFilterValues(filtersByDimensions, filterModel.IsExcludingAllFilter);
                if(filterModel.DimensionFilters != null) {
                    foreach(var dimensionFilter in filterModel.DimensionFilters) {
                        var dimension = dimensionFilter.Model?.CreateInstance();
                        // Filters whose model is missing or creates no dimension are skipped.
                        if(dimension != null) {
                            // The type comes from a separate dimension instance, so the instance
                            // used as the filter key is given no context.
                            var dimensionType = GetDimensionType(dimensionFilter.Model, context);
                            // When a range is given it stands for the whole dimension filter, and
                            // FilterValues is not read.
                            if(dimensionFilter.Range != null) {
                                unboundFilterValues.Ranges[dimension] = dimensionFilter.Range;
                            } else {
                                // Numeric values are converted to the dimension's numeric type, so
                                // an int 5 on a decimal dimension becomes 5m; nulls, and values
                                // where either type is not numeric, pass through unchanged.
                                filtersByDimensions.Add(dimension, dimensionFilter.FilterValues.Select(value => value == null || !TypesHelper.IsNumericType(dimensionType) || !TypesHelper.IsNumericType(value.GetType()) ? value : Convert.ChangeType(value, dimensionType)).ToList());
                            }
                        }
                    }
                }
                filters.Add(new ExternalFilter(unboundFilterValues));
            }
            return new RestfulFilter(filters);
        }
        /// <summary>
        /// Returns the dimension's value type as a CLR type, or null unless both a model and a
        /// context are given.
        /// </summary>
        static Type GetDimensionType(DimensionModel dimensionModel, IDataItemContext context) {
            if(dimensionModel != null && context != null) {
                var dimension = dimensionModel.CreateInstance();
                dimension.Context = context;
                return CalculatedFieldTypeHelper.ToType(dimension.GetDimensionType());
            }
            return null;
        }

        /// <summary>
        /// Null if any input is null; otherwise combines the item's metadata for these parameters
        /// with the slice's storage, sort order slices and reduced flag.
        /// </summary>
        public static MultiDimensionalDataDTO GenerateItemData(CalculatedSliceData sliceData, DataQueryParameters parameters, DataDashboardItem dataDashboardItem) {
            return parameters != null && dataDashboardItem != null && sliceData != null
                ? new MultiDimensionalDataDTO() {
                    MetaData = dataDashboardItem.GetMetadata(parameters),
                    DataStorageDTO = sliceData.Storage.GetDTO(),
                    SortOrderSlices = sliceData.SortOrderSlices,
                    Reduced = sliceData.Reduced,
                }
                : null;
        }

        public PivotExpander Expander {
            get { return expander; }
        }

        public string[] AxisNames {
            get { return dataDashboardItem == null ? new string[0] : dataDashboardItem.GetAxisNames(); }
        }

        public string[] DimensionIds {
            get { return dataDashboardItem == null ? new string[0] : dataDashboardItem.GetDimensionIds(); }
        }

        /// <summary>
        /// Null unless the item is a geo point map with a clustered result and a master filter mode
        /// other than None; each cluster's latitude and longitude become a one-row value set that
        /// the map turns into that cluster's Points.
        /// </summary>
        public IList<ClusterDto> ClustersContent {
            get {
                var mapDashboardItem = dataDashboardItem as GeoPointMapDashboardItemBase;
                return mapDashboardItem == null || !mapDashboardItem.HasClusteredResult || mapDashboardItem.MasterFilterMode == DataItemMasterFilterMode.None
                    ? null
                    : mapDashboardItem.Clusterizer.GetClustersContent().Select(
                    pair => new ClusterDto {
                        Cluster = pair.Key,
                        Points = mapDashboardItem.PrepareBeforeSetMasterFilter(ValuesSetHelper.AsValuesSet(new List<ISelectionRow> { ValuesSetHelper.AsSelectionRow(new List<object> { pair.Key.Latitude, pair.Key.Longitude }) }))
                    }).ToList();
            }
        }

        /// <summary>
        /// Null unless the item is a geo point map and the state carries selection points, which
        /// the map converts into selected rows.
        /// </summary>
        public IList<IList> Selection {
            get {
                var mapItem = dataDashboardItem as GeoPointMapDashboardItemBase;
                return mapItem != null && stateModel.ClusterizationInfo != null && stateModel.ClusterizationInfo.SelectionPoints != null ? mapItem.PrepareSelectedValues(stateModel.ClusterizationInfo.SelectionPoints).RowListEmptyNull : null;
            }
        }

        /// <summary>
        /// A new list is built from the state model on each read, empty when no values were sent;
        /// entry i is the value chosen at selection dimension i.
        /// </summary>
        IList<object> DrillDownUniqueValues {
            get { return stateModel.DrilldownValues == null ? new List<object>() : stateModel.DrilldownValues.ToList(); }
        }

        bool IsDrillDownEnabled {
            get { return dataDashboardItem.IsDrillDownEnabled; }
        }

        bool IDrillDownController.IsDrillDownEnabled {
            get { return IsDrillDownEnabled; }
        }

        /// <summary>
        /// True while some selection dimension still lacks a value: three dimensions and one value
        /// give true, three dimensions and three values give false.
        /// </summary>
        bool IDrillDownController.CanPerformDrillDown {
            get { return IsDrillDownEnabled && dataDashboardItem.SelectionDimensionList.Count > DrillDownUniqueValues.Count; }
        }

        bool IDrillDownController.CanPerformDrillUp {
            get { return IsDrillDownEnabled && DrillDownUniqueValues.Count > 0; }
        }

        IList<object> IDrillDownController.DrillDownUniqueValues {
            get { return DrillDownUniqueValues; }
        }

        IList<DimensionFilterValues> IDrillDownController.DrillDownValues {
            get {
                var list = new List<DimensionFilterValues>();
                var values = DrillDownUniqueValues;
                // Each level yields one entry that holds the value at index i, with the name and
                // value format of the dimension at the same index.
                for(int i = 0; i < values.Count; i++) {
                    var dimension = dataDashboardItem.SelectionDimensionList[i];
                    list.Add(new DimensionFilterValues {
                        Name = dimension.Name,
                        Values = new List<FormattableValue>() {
                            new FormattableValue {
                                Format = dimension.CreateValueFormatViewModel(),
                                Type = MasterFilterValueType.Value,
                                Value = values[i]
                            }
                        }
                    });
                }
                return list;
            }
        }

        Dictionary<Dimension, object> IDrillDownParameters.Values {
            get {
                var values = new Dictionary<Dimension, object>();
                var list = DrillDownUniqueValues;
                for(int i = 0; i < list.Count; i++) {
                    values.Add(dataDashboardItem.SelectionDimensionList[i], list[i]);
                }
                return values;
            }
        }

        /// <summary>
        /// With k drill-down values this is the selection dimension at index k, the next level
        /// down: values [2020] over [Year, Month] give Month. With no values it is the first
        /// dimension, or null for an empty list; disabled drill-down gives null.
        /// </summary>
        Dimension IDrillDownParameters.CurrentDrillDownDimension {
            get {
                if(IsDrillDownEnabled) {
                    var list = DrillDownUniqueValues;
                    if(list.Count > 0) {
                        return dataDashboardItem.SelectionDimensionList[list.Count];
                    }
                    return dataDashboardItem.SelectionDimensionList.FirstOrDefault();
                }
                return null;
            }
        }

        /// <summary>
        /// Index of the current drill-down dimension, so values [2020] over [Year, Month] give
        /// level 1; null when drill-down is disabled.
        /// </summary>
        int? IDrillDownParameters.CurrentDrillDownLevel {
            get {
                if(IsDrillDownEnabled) {
                    var list = dataDashboardItem.SelectionDimensionList;
                    return list.IndexOf(((IDrillDownParameters)this).CurrentDrillDownDimension);
                }
                return null;
            }
        }

        /// <summary>
        /// Chains to the schema-only constructor so the expander exists before the item and state
        /// are stored. The handlers capture this instance, so every drill-down request the item
        /// raises is answered with this object, and the item keeps a reference to it.
        /// </summary>
        public DashboardItemStateManager(DataDashboardItem dataDashboardItem, IDataSourceSchema schema, StateModel stateModel) : this(schema) {
            this.stateModel = stateModel;
            this.dataDashboardItem = dataDashboardItem;
            this.dataDashboardItem.RequestDrillDownParameters += (s, e) => {
                e.Parameters = this;
            };
            this.dataDashboardItem.RequestDrillDownController += (s, e) => {
                e.Controller = this;
            };
        }

        DashboardItemStateManager(IDataSourceSchema schema) {
            expander = new PivotExpander(schema);
        }

        public void Apply() {
            if(dataDashboardItem.ElementContainer != null) {
                dataDashboardItem.ElementContainer.SelectedElementIndex = stateModel.SelectedElementIndex;
            }
            var mapDashboardItem = dataDashboardItem as GeoPointMapDashboardItemBase;
            // Only geo point maps get clusterization info; the first two entries of each selection
            // row form a GeoPointWrapper.
            if(mapDashboardItem != null && stateModel.ClusterizationInfo != null) {
                ((IRaiseClusterizationRequestItem)mapDashboardItem).UpdateMapInfo(new MapClusterizationRequestInfo {
                    ClientSize = stateModel.ClusterizationInfo.ClientSize,
                    Viewport = stateModel.ClusterizationInfo.Viewport,
                    SelectionPoints = stateModel.ClusterizationInfo.SelectionPoints?.AsSelectionRows().Select(point => new GeoPointWrapper(point[0], point[1]))
                });
            }
            // Drill-down state is set only while another level remains; a null DrilldownValues
            // counts as empty.
            if(((IDrillDownController)this).CanPerformDrillDown) {
                ((IDrillDownController)this).SetDrillDownState(new DashboardItemStateInternal() { DrillDownState = new List<object>(stateModel.DrilldownValues ?? new object[0]) });
            }
            // Non-pivot items cast to null, and the expander then leaves its filter and parameters
            // as they were.
            expander.Apply(dataDashboardItem as IPivotDashboardItem, stateModel.ExpandingModel);
        }

        public MultiDimensionalDataDTO GenerateItemData(CalculatedSliceData sliceData, DataQueryParameters parameters) {
            return GenerateItemData(sliceData, parameters, dataDashboardItem);
        }

        /// <summary>
        /// These navigation members are not supported here and throw NotSupportedException.
        /// </summary>
        bool IDrillDownController.IsDrillDownAvailable(object value) {
            throw new NotSupportedException();
        }
        bool IDrillDownController.IsDrillUpAvailable() {
            throw new NotSupportedException();
        }
        void IDrillDownController.PerformDrillDown(object value) {
            throw new NotSupportedException();
        }
        void IDrillDownController.PerformDrillUp() {
            throw new NotSupportedException();
        }
        void IDrillDownController.PrepareDrillDownState(DashboardItemStateInternal state) {
            throw new NotSupportedException();
        }
        void IDrillDownController.SetDrillDownState(DashboardItemStateInternal state) {
            var drillDownUniqueValues = DrillDownUniqueValues;
            // Appends each entry of a list-typed DrillDownState, converted by
            // SpecialValuesHelper.FromSpecialValue, to the list DrillDownUniqueValues returns; a
            // state that is not a list adds nothing.
            var list = state.DrillDownState as System.Collections.IList;
            if(list != null) {
                foreach(var value in list) {
                    drillDownUniqueValues.Add(SpecialValuesHelper.FromSpecialValue(value));
                }
            }
        }
    }
}
