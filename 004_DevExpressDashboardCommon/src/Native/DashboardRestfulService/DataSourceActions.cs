/*
 * Runs dashboard item data queries against a data source obtained from a caller-supplied acquire
 * function. The work is done in three nested layers. PerformDataSourceAction acquires a disposable
 * holder and runs a callback on its data source. PerformItemAction attaches that data source to
 * the item, applies the state model and builds query parameters, then detaches the data source in
 * a finally block. PerformItemDataAction runs the slice query, turns any error into an exception,
 * builds a local coloring cache when needed, prepares content data and metadata, and passes them
 * to the caller's callback. The argument and environment classes carry values between these
 * layers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.DataProcessing.Native;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataProcessing.InMemoryDataProcessor;
using DevExpress.PivotGrid;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DataProcessing;
using System.Threading;
using DevExpress.XtraCharts;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraCharts.Services;
using DevExpress.PivotGrid.QueryMode;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    /// <summary>
    /// Item, state model and palette must all be non-null, and they cannot be changed after
    /// construction.
    /// </summary>
    public class ItemActionArgs {
        public StateModel StateModel { get; private set; }
        public DataDashboardItem Item { get; private set; }
        public DashboardPalette Palette { get; private set; }

        public ItemActionArgs(DataDashboardItem item, StateModel stateModel, DashboardPalette palette) {
            DXContract.Requires<ArgumentException>(item != null);
            DXContract.Requires<ArgumentException>(stateModel != null);
            DXContract.Requires<ArgumentException>(palette != null);
            StateModel = stateModel;
            Item = item;
            Palette = palette;
        }
    }
    /// <summary>
    /// A null CalculateHiddenTotals leaves the item's totals setting unchanged; a value is applied
    /// to the item before its query is built.
    /// </summary>
    public class DataProcessingArgs {
        public bool? CalculateHiddenTotals { get; private set; }
        public CancellationToken CancellationToken { get; private set; }

        /// <summary>
        /// Uses CancellationToken.None, so the data query cannot be cancelled.
        /// </summary>
        public DataProcessingArgs(bool? calculateHiddenTotals)
            : this(calculateHiddenTotals, CancellationToken.None) { }
        public DataProcessingArgs(bool? calculateHiddenTotals, CancellationToken token) {
            DXContract.Requires<ArgumentException>(true);
            CalculateHiddenTotals = calculateHiddenTotals;
            CancellationToken = token;
        }
    }
    public class DataSourceActionEnvironment {
        public IDashboardDataSource DataSource { get; set; }
        public IEnumerable<IParameter> Parameters { get; set; }
    }
    /// <summary>
    /// Filled by PerformItemAction and handed to its callback; the data source is detached from
    /// Item once that callback returns.
    /// </summary>
    public class ItemActionEnvironment {
        public DataDashboardItem Item { get; set; }
        public IDashboardDataSource DataSource { get; set; }
        public IEnumerable<IParameter> Parameters { get; set; }
        public IDictionary<string, object> ExpandFilter { get; set; }
        public DashboardItemStateManager StateManager { get; set; }
        public DataQueryParameters DataQueryParameters { get; set; }
    }
    /// <summary>
    /// Results of the item query passed to the PerformItemDataAction callback; ColoringRepository
    /// is the one actually used, either passed in or generated locally.
    /// </summary>
    public class ItemContentEnvironment {
        public CalculatedSliceData CalculatedSliceData;
        public MultiDimensionalMetadataDTO MultiDimensionalMetadataDTO;
        public ColorRepository ColoringRepository;
    }
    public class DataSourceActions {
        /// <summary>
        /// Called once per data source action; the returned holder is disposed when the action
        /// ends.
        /// </summary>
        readonly Func<DataSourceKey, IHolder<IDashboardDataSource>> acquireDataSource;

        public DataSourceActions(Func<DataSourceKey, IHolder<IDashboardDataSource>> acquireDataSource) {
            this.acquireDataSource = acquireDataSource;
        }
        /// <summary>
        /// Runs inside PerformItemAction, so the data source is attached to the item and the state
        /// has been applied before the query is built. The callback's result is returned unchanged
        /// through all three layers.
        /// </summary>
        public T PerformItemDataAction<T>(DataSourceKey dsArgs, ItemActionArgs itemArgs, DataProcessingArgs processingArgs, ColorRepository coloringRepository, Func<ItemActionEnvironment, ItemContentEnvironment, T> action) {
            return PerformItemAction(dsArgs, itemArgs, env => {
                DataDashboardItem item = env.Item;
                if (processingArgs.CalculateHiddenTotals.HasValue)
                    item.SetCalculateTotals(processingArgs.CalculateHiddenTotals.Value);
                SliceDataQuery query = item.GetDataQuery(env.DataQueryParameters);
                DataQueryResult queryResult;
                // A non-null result means the master filter check failed; the data query is
                // skipped and the error slice is wrapped with an empty summary array, so the error
                // check below throws with its text.
                CalculatedSliceData invalidAggregationResult = ValidateMasterFilterDimensions(item, query);
                if (invalidAggregationResult == null) {
                    // Items with UseFakeData are queried against their FakeDataSource instead of
                    // the real data source.
                    DataSourceModel dataSource = item.UseFakeData ? DataSourceModel.Create(env.DataSource, item.DataMember, item.FakeDataSource) : DataSourceModel.Create(env.DataSource, item.DataMember) ;
                    // Only this query receives the caller's cancellation token; PrepareData below
                    // runs with CancellationToken.None.
                    queryResult = new DataSessionProvider(env.Parameters).GetData(item.ComponentName, dataSource, query, processingArgs.CancellationToken);
                } else {
                    queryResult = new DataQueryResult(invalidAggregationResult, new SummaryAggregationResult[0]);
                }
                // Any error text, from the data query or from the master filter check, is raised
                // as a DashboardInternalException before coloring or preparation.
                if(!string.IsNullOrEmpty(queryResult.SliceData.Error)) {
                    throw new DashboardInternalException(queryResult.SliceData.Error);
                }
                // An item that is not globally colored must not receive a repository from the
                // caller. A cache is built from the query storage, the item's coloring scheme and
                // dimensions, its color scheme repository and the palette size.
                if (!item.IsGloballyColored) {
                    DXContract.Requires(coloringRepository == null);
                    coloringRepository = ColorSchemeGenerator.GenerateColoringCache(new StorageColoringValuesProvider(queryResult.SliceData.Storage, item.GetColoringScheme(), item.ColoringDimensions), item.ColorSchemeContainer.Repository, itemArgs.Palette.Count);
                }

                // The repository chosen above, the expand filter and the ReduceHugeData flag from
                // the state model all go into data preparation.
                PrepareDataArgs prepareDataArgs = new PrepareDataArgs {
                    QueryResult = queryResult,
                    Query = query,
                    Parameters = env.DataQueryParameters,
                    ColoringCache = coloringRepository,
                    Palette = itemArgs.Palette,
                    Filter = env.ExpandFilter,
                    ReduceHugeData = itemArgs.StateModel.ReduceHugeData
                };

                CalculatedSliceData contentData = item.PrepareData(prepareDataArgs, CancellationToken.None);
                MultiDimensionalMetadataDTO metadata = item.GetMetadata(env.DataQueryParameters);
                ItemContentEnvironment itemContentEnvironment = new ItemContentEnvironment {
                    CalculatedSliceData = contentData,
                    MultiDimensionalMetadataDTO = metadata,
                    ColoringRepository = coloringRepository
                };
                return action(env, itemContentEnvironment);
            });
        }
        /// <summary>
        /// Wraps the data source step: the item is bound to the acquired data source, and its state
        /// model is applied through a DashboardItemStateManager before the query parameters are
        /// built.
        /// </summary>
        public T PerformItemAction<T>(DataSourceKey dsArgs, ItemActionArgs itemArgs, Func<ItemActionEnvironment, T> acquireAction) {
            return PerformDataSourceAction(dsArgs, env => {
                try {
                    // The data source is set on the shared item only for this call; the finally
                    // block clears it even when the callback throws.
                    itemArgs.Item.DataSource = env.DataSource;

                    DataDashboardItem item = itemArgs.Item;
                    string dataMember = item.DataMember;
                    var dataSource = env.DataSource;
                    
                    IDataSourceMetadata dataSourceMetadata = DataSourceMetadataModel.Create(dataSource, dataMember);

                    var stateManager = new DashboardItemStateManager(item, dataSourceMetadata, itemArgs.StateModel);
                    stateManager.Apply();
                    var dataSessionProvider = new DataSessionProvider(env.Parameters);
                    // The external filter is taken from the state model's filters for this item,
                    // not from the state manager.
                    var dataQueryParameters = new DataQueryParameters(dataSessionProvider) {
                        DataMember = dataMember,
                        DataSourceMetadata = dataSourceMetadata,
                        ExternalFilter = DashboardItemStateManager.GetExternalFilter(item, itemArgs.StateModel.Filters)
                    };
                    return acquireAction(
                        new ItemActionEnvironment { Item = item, DataQueryParameters = dataQueryParameters, DataSource = dataSource, Parameters = env.Parameters, ExpandFilter = stateManager.Expander.Filter, StateManager = stateManager }
                    );
                } finally {
                    // Runs before the data source holder is disposed, because this callback
                    // executes inside PerformDataSourceAction.
                    itemArgs.Item.DataSource = null;
                }
            });
        }
        /// <summary>
        /// The holder is disposed when the callback returns or throws, so any work that needs the
        /// data source must finish inside the callback; the parameters come from the key.
        /// </summary>
        public T PerformDataSourceAction<T>(DataSourceKey dsKey, Func<DataSourceActionEnvironment, T> action) {
            using (var holder = acquireDataSource(dsKey)) {
                return action(new DataSourceActionEnvironment { 
                    DataSource = holder.Value,
                    Parameters = dsKey.Parameters
                });
            }
        }
        /// <summary>
        /// Returns an error slice when the master filter is enabled and at least one selection
        /// dimension has a query model whose criteria match "aggrdatasource" under
        /// BaseCriteriaChecker.Check; in every other case it returns null.
        /// </summary>
        CalculatedSliceData ValidateMasterFilterDimensions(DataDashboardItem item, SliceDataQuery query) {
            if (item.IsMasterFilterEnabled) {
                List<Dimension> dimenstions = new List<Dimension> { };
                var sliceModels = new Dictionary<string, DevExpress.DataProcessing.DimensionModel>();

                // Dimension models from all slices are keyed by name; a later slice overwrites an
                // earlier model with the same name.
                foreach (SliceModel sliceModel in query.DataSlices)
                    foreach (DevExpress.DataProcessing.DimensionModel dimension in sliceModel.Dimensions) {
                        sliceModels[dimension.Name] = dimension;
                    }

                // A selection dimension is matched by its unique id. For example, with selections
                // A and B where only B's model criteria match, the error lists B alone.
                foreach (Dimension dimension in item.SelectionDimensionList) {
                    DevExpress.DataProcessing.DimensionModel model;
                    if (sliceModels.TryGetValue(dimension.GetUniqueId(), out model)) {
                        bool hasAggrDSCriteria = BaseCriteriaChecker.Check(model.Criteria, "aggrdatasource");
                        if (hasAggrDSCriteria) {
                            dimenstions.Add(dimension);
                        }
                    }
                }
                if (dimenstions.Count > 0)
                    return new CalculatedSliceData {Error = Helper.GetMasterFilterByAggrErrorText(dimenstions) };
            }
            return null;
        }
    }
}
