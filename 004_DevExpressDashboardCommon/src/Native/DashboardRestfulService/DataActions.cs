/*
 * Serves dashboard data requests by resolving the requested item or data source, building a
 * DataSourceKey and running a callback through DataSourceActions against the data source that the
 * key acquires. Item requests first build an ItemActionContext from the dashboard factory. When
 * the item carries no data, or its data source XML cannot be found, the request returns
 * placeholder results without acquiring anything. Data-source requests (field lists, expression
 * types, unique values, parameter values) skip the item and build the key directly. The
 * IDataServer and events provider are reached only through the two delegates set up in the
 * constructor.
 */
using DevExpress.XtraPivotGrid.Data;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.Utils.Serializing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using System.Threading;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.Data;
using DevExpress.DataAccess.Native;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DataProcessing;
using DevExpress.DataAccess;
using DevExpress.DashboardCommon.Printing;
using DevExpress.XtraPivotGrid;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public class DataActions {
		readonly LazyEventsContext eventsContext;
		readonly IColoringServer colorizationServer;
		readonly IDataServiceConfigurator configurator;
		/// <summary>
		/// Wraps RefreshableDataServerHelper.AcquireDataSource so callers need only a key; each new
		/// DataSourceActions and the global coloring adapter use this same delegate.
		/// </summary>
		readonly Func<DataSourceKey, IHolder<IDashboardDataSource>> acquireDataSource;
		/// <summary>
		/// Takes a predicate over cached keys; ForceDataSourceReload uses the first tuple item, the
		/// array of marked keys, and ignores the second.
		/// </summary>
		readonly Func<Func<DataSourceKey, bool>, Tuple<DataSourceKey[], long>> markDataSourcesForReload;

		/// <summary>
		/// Builds the pane content sent back for an item. A null item yields an empty content
		/// object. ContentType is PartialDataSource when the state manager's expander holds partial
		/// content parameters, and FullContent otherwise. The data source, member and drill-down
		/// fields are set to null on this path.
		/// </summary>
		static DashboardPaneContentEx CreateItemPaneContent(DashboardItem item, DashboardItemStateManager dashboardItemStateManager, MultiDimensionalDataDTO itemData) {
			if(item == null) return new DashboardPaneContentEx();
			object[] parameters = dashboardItemStateManager.Expander.PartialContentParams;
			MapDashboardItem mapItem = item as MapDashboardItem;
			try {
				// Map items hold their shape file lock while the view models are created, and the
				// finally block releases it even if a Create call throws.
				if(mapItem != null)
					mapItem.ShapeFileLocker.Lock();
				return new DashboardPaneContentEx() {
					Name = item.ComponentName,
					Type = Helper.GetDashboardItemType(item),
					ParentContainer = item.ParentContainerName,
					ContentType = (parameters != null) ? ContentType.PartialDataSource : ContentType.FullContent,
					AxisNames = dashboardItemStateManager.AxisNames,
					DimensionIds = dashboardItemStateManager.DimensionIds,
					ViewModel = item.CreateViewModel(),
					CaptionViewModel = item.CreateCaptionViewModel(),
					ConditionalFormattingModel = item.CreateConditionalFormattingModel(),
					ItemData = itemData,
					Parameters = parameters,
					ClustersContent = dashboardItemStateManager.ClustersContent,
					SelectedValues = dashboardItemStateManager.Selection,
					DataSource = null,
					DataSourceMembers = null,
					DrillDownValues = null,
					DrillDownUniqueValues = null
				};
			} finally {
				if(mapItem != null)
					mapItem.ShapeFileLocker.Unlock();
			}
		}

		/// <summary>
		/// Converts export selections into values typed for the data source; each entry of
		/// selectedValues is one selection tuple. With drill-down enabled, only the tuple's first
		/// value is kept and is typed by the current drill-down dimension. Otherwise values are
		/// typed by position against SelectionDimensionList, and values beyond that list pass
		/// through unchanged. Example: with two selection dimensions and a tuple of three values,
		/// the first two are converted and the third is copied as is.
		/// </summary>
		static List<List<object>> GetPatchedSelectedValues(DataDashboardItem dataDashboardItem, IDataSourceMetadata dataSourceMetadata, IList selectedValues) {
			var geoMapItem = dataDashboardItem as GeoPointMapDashboardItemBase;
			// Clustered geo point maps are treated as selecting by numeric values, so each value
			// is converted to double whatever the dimension type.
			bool isClusteredData = (geoMapItem != null) && (geoMapItem.EnableClustering);
			var result = new List<List<object>>();
			foreach(IList vs in selectedValues) {
				var dimListIndex = 0;
				var vsResult = new List<object>();
				if(dataDashboardItem.IsDrillDownEnabled) {
					// Reads vs[0], so with drill-down on each tuple must hold at least one value.
					var value = GetPatchedValue(vs[0], dataSourceMetadata, isClusteredData, dataDashboardItem.CurrentDrillDownDimension);
					vsResult.Add(value);
				} else {
					foreach(var v in vs) {
						var value = v;
						if(dataDashboardItem.SelectionDimensionList.Count > dimListIndex) {
							value = GetPatchedValue(v, dataSourceMetadata, isClusteredData, dataDashboardItem.SelectionDimensionList[dimListIndex++]);
						}
						vsResult.Add(value);
					}
				}
				result.Add(vsResult);
			}
			return result;
		}

		static object GetPatchedValue(object value, IDataSourceMetadata dataSourceMetadata, bool isClusteredData, Dimension dimension) {
			// The target type is double for clustered data, and otherwise the dimension's actual
			// type from the data source metadata; GetActualValue then converts the value to that
			// type.
			Type type = isClusteredData ? typeof(double) : DataSourceHelper.GetDimensionActualType(dataSourceMetadata, dimension);
			return DataSourceHelper.GetActualValue(dataSourceMetadata, type, value);
		}

		static ItemActionArgs CreateItemArgs(DataServiceItemParams p, ItemActionContext context, LazyEventsContext eventsContext) {
			return new ItemActionArgs(context.DataDashboardItem, p.StateModel, eventsContext.GetActualDashboardPalette());
		}

		/// <summary>
		/// Builds a data-source request from the item's own data source name and data member, so
		/// the key matches the source the item is bound to.
		/// </summary>
		static DataSourceKey CreateKey(DataServiceItemParams p, ItemActionContext context, LazyEventsContext eventsContext) {
			var dataSourceParams = new DataServiceDataSourceParams() {
				DataSourceId = context.DataDashboardItem.DataSourceName,
				QueryName = context.DataDashboardItem.DataMember,
				DashboardId = p.DashboardId,
				DashboardFactory = p.DashboardFactory,
			};
			return CreateKey(dataSourceParams, eventsContext, context.AdditionalColumns);
		}

		/// <summary>
		/// Builds the key that identifies one data source instance. Columns come from the factory
		/// for this dashboard, source, query and current parameters. Additional columns are added
		/// with Union, which also removes duplicates. The key also holds the source XML as adjusted
		/// by the events context, and the session consumer id, so these values affect which
		/// instance is acquired.
		/// </summary>
		static DataSourceKey CreateKey(DataServiceDataSourceParams p, LazyEventsContext eventsContext, IEnumerable<string> additionalColumns = null) {
			var xml = p.DashboardFactory.GetDataSourceXml(p.DashboardId, p.DataSourceId);
			var columns = p.DashboardFactory.CollectColumns(p.DashboardId, p.DataSourceId, p.QueryName, eventsContext.GetActualParameters());
			if(additionalColumns != null)
				columns = columns.Union(additionalColumns);
			return new DataSourceKey(p.DashboardId, p.DataSourceId, eventsContext.RequestActualDataSourceXml(xml, p.QueryName), p.QueryName, eventsContext.GetActualParameters(), eventsContext.GetSessionConsumerId(), columns);
		}

		/// <summary>
		/// The data server and events provider are captured only by the two delegates and are not
		/// stored as fields.
		/// </summary>
		public DataActions(IDataServer dataServer, IColoringServer colorizationServer, IDataEventsProvider dataEventsProvider, IDataServiceConfigurator configurator, LazyEventsContext eventsContext) {
			this.colorizationServer = colorizationServer;
			this.configurator = configurator;
			this.eventsContext = eventsContext;

			acquireDataSource = key =>
				RefreshableDataServerHelper.AcquireDataSource(dataServer, key, dataEventsProvider, dataEventsProvider.LifeCycleConfigurator);
			markDataSourcesForReload =
				predicate => dataServer.MarkDataSourcesForReload(predicate);
		}

		/// <summary>
		/// A new DataSourceActions is created on every call; instances share only the acquire
		/// delegate.
		/// </summary>
		DataSourceActions DataSourceActions() {
			return new DataSourceActions(acquireDataSource);
		}

		ItemActionContext CreateItemActionContext(DataServiceItemParams p) {
			// Passes an empty array rather than null, so the context always carries a column list.
			return CreateItemActionContext(p, new string[] { });
		}

		ItemActionContext CreateItemActionContext(DataServiceItemParams p, IEnumerable<string> additionalColumns) {
			return ItemActionContext.New(p, eventsContext, additionalColumns);
		}

		/// <summary>
		/// Common path for actions that need calculated item data. For a globally colored item, the
		/// dashboard-wide color repository is computed first, which may acquire other data sources
		/// through the same delegate, and is then passed to the calculation. The hidden-totals flag
		/// is looked up per item id, and the request's cancellation token travels with the data
		/// processing arguments.
		/// </summary>
		T PerformItemDataAction<T>(DataServiceItemParams p, ItemActionContext context, Func<ItemActionEnvironment, ItemContentEnvironment, T> action) {
			var globalColoringRepository = context.DataDashboardItem.IsGloballyColored ? GetDashboardColorizationModel(p) : null;
			var key = CreateKey(p, context, eventsContext);
			var args = CreateItemArgs(p, context, eventsContext);
			var dataProcessingArgs = new DataProcessingArgs(eventsContext.GetCalculateHiddenTotals(p.ItemId), p.CancellationToken);
			return DataSourceActions().PerformItemDataAction(key, args, dataProcessingArgs, globalColoringRepository, action);
		}

		/// <summary>
		/// Like PerformItemDataAction but without slice calculation or coloring; the callback
		/// receives only the environment.
		/// </summary>
		T PerformItemAction<T>(DataServiceItemParams p, ItemActionContext context, Func<ItemActionEnvironment, T> action) {
			var key = CreateKey(p, context, eventsContext);
			var args = CreateItemArgs(p, context, eventsContext);
			return DataSourceActions().PerformItemAction(key, args, action);
		}

		T PerformDataSourceAction<T>(DataServiceDataSourceParams p, Func<DataSourceActionEnvironment, T> action) {
			var key = CreateKey(p, eventsContext);
			return DataSourceActions().PerformDataSourceAction(key, action);
		}

		/// <summary>
		/// Has three outcomes. A non-data item gets content with an empty state and no data. A data
		/// item whose source XML is missing gets its metadata with empty storage and a single empty
		/// sort order slice. Otherwise the item's slices are calculated.
		/// </summary>
		public DashboardPaneContentEx GetItemData(DataServiceItemParams p) {
			var context = CreateItemActionContext(p);
			if(context.DataDashboardItem == null)
				return CreateItemPaneContent(context.DashboardItem, DashboardItemStateManager.Empty, null);
			if(!context.IsDataSourceExists) {
				return CreateItemPaneContent(context.DashboardItem, DashboardItemStateManager.Empty, new MultiDimensionalDataDTO {
					MetaData = context.DataDashboardItem.GetMetadata(null),
					DataStorageDTO = new DataProcessing.DataStorageDTO(),
					SortOrderSlices = new string[][] { new string[0] }
				});
			}
			return PerformItemDataAction(p, context, (env, content) => {
				// Unless a customization service explicitly allows unlisted columns, the source
				// column list is narrowed to the members the item uses and de-duplicated before it
				// is returned. A missing configurator or service also narrows the list.
				if(content.MultiDimensionalMetadataDTO.DataSourceColumns != null && content.MultiDimensionalMetadataDTO.DataSourceColumns.Count > 0) {
					if(configurator == null || configurator.CustomizeItemDataCalculationService == null || !configurator.CustomizeItemDataCalculationService.AllowUnlistedColumnsInItemData())
						content.MultiDimensionalMetadataDTO.DataSourceColumns = content.MultiDimensionalMetadataDTO.DataSourceColumns.Intersect(env.Item.GetDataMembers()).Distinct().ToList();
				}
				MultiDimensionalDataDTO itemData = new MultiDimensionalDataDTO() {
					MetaData = content.MultiDimensionalMetadataDTO,
					DataStorageDTO = content.CalculatedSliceData.Storage.GetDTO(),
					SortOrderSlices = content.CalculatedSliceData.SortOrderSlices,
					Reduced = content.CalculatedSliceData.Reduced,
				};
				return CreateItemPaneContent(context.DashboardItem, env.StateManager, itemData);
			});
		}

		/// <summary>
		/// Requested column names become additional key columns, so the acquired source includes
		/// them; OfType drops non-string entries. Returns null when there is no data item or its
		/// source XML is missing.
		/// </summary>
		public DashboardUnderlyingDataSet GetUnderlyingDataSet(DataServiceItemParams p, IList columnValues, IList rowValues, IList untypedColumnNames) {
			var columnNames = untypedColumnNames != null ? untypedColumnNames.OfType<string>().ToArray() : null;
			var context = CreateItemActionContext(p, columnNames);
			if(context.DataDashboardItem == null || !context.IsDataSourceExists)
				return null;
			return PerformItemAction(p, context, env => {
				DataSessionProvider sessionProvider = new DataSessionProvider(env.Parameters);
				SliceDataQuery dataQuery = ((ISliceDataQueryProvider)env.Item).GetDataQuery(env.DataQueryParameters);
				string[] validFields;
				string[] metadataDataMembers = env.Item.GetDataMembers().Distinct().ToArray();
				bool validateUnderlyingDataReferences = false;
				UnderlyingDataQuery<SliceDataQuery> underlyingDataQuery;
				// With no requested columns, all of the item's data members are returned and
				// validation passes. Otherwise every requested name must be a data item unique id
				// or a data member of the item. Example: asking for one column the item does not
				// bind sets the flag to false.
				if(columnNames == null || columnNames.Length == 0) {
					validFields = metadataDataMembers;
					validateUnderlyingDataReferences = true;
				} else {
					validFields = columnNames;
					var metadataDataItems = env.Item.DataItems.Select(di => di.UniqueId).ToArray();
					var validReferences = metadataDataItems.Concat(metadataDataMembers);
					validateUnderlyingDataReferences = !validFields.Except(validReferences).Any();
				}
				// A customization service receives the computed verdict and may override it in
				// either direction.
				if(configurator != null && configurator.CustomizeItemDataCalculationService != null)
					validateUnderlyingDataReferences = configurator.CustomizeItemDataCalculationService.ValidateUnderlyingDataColumns(p.DashboardId, p.ItemId, validFields, validateUnderlyingDataReferences);
				if(!validateUnderlyingDataReferences)
					throw new UnderlyingDataColumnsValidationException("You are not allowed to retrieve the requested data columns from the underlying data source.");
				// Reached with an empty list when the item has no data members, or when an
				// override accepted an empty request; an empty data set is returned without
				// querying.
				if(validFields == null || validFields.Length == 0)
					return new DashboardUnderlyingDataSet(new DashboardDataSetInternal());
				// The query is restricted by the given column and row values on top of the item's
				// own slice query.
				underlyingDataQuery = UnderlyingDataQueryGenerator.CreateUnderlyingDataQuery(env.Item, dataQuery, env.DataQueryParameters, columnValues, rowValues, validFields);
				return sessionProvider.GetUnderlyingData(p.ItemId,
					DataSourceModel.Create(env.DataSource, env.Item.DataMember), underlyingDataQuery,
					p.CancellationToken);
			});
		}

		public DashboardItemExportData CreateItemExportData(DataServiceItemParams p, ExportModel exportModel, ExportInfo exportInfo, IExportUriResolver uriResolver) {
			// Mutates the caller's export model: ReduceHugeData is switched off before any data is
			// calculated.
			exportModel.StateModel.ReduceHugeData = false;
			var context = CreateItemActionContext(p);
			if(context.DataDashboardItem == null)
				return ExportActions.CreateItemExportData(context.DashboardItem, null, null, exportModel, uriResolver);
			if(!context.IsDataSourceExists) {
				// Without a data source, export gets an empty slice data object and metadata built
				// with null query parameters.
				var data = new CalculatedSliceData();
				var metadata = context.DataDashboardItem.GetMetadata(null);
				return ExportActions.CreateItemExportData(context.DashboardItem, data, metadata, exportModel, uriResolver);
			}
			return PerformItemDataAction(p, context, (env, content) => {
				IDataSourceMetadata dataSourceMetadata = DataSourceMetadataModel.Create(env.DataSource, context.DataDashboardItem.DataMember);
				// Selections are retyped against the data source metadata before export; a null
				// selection stays null.
				exportModel.SelectedValues = exportModel.SelectedValues == null ? null : GetPatchedSelectedValues(context.DataDashboardItem, dataSourceMetadata, exportModel.SelectedValues);
				return ExportActions.CreateItemExportData(context.DashboardItem, content.CalculatedSliceData, env.Item.GetMetadata(env.DataQueryParameters), exportModel, uriResolver);
			});
		}

		/// <summary>
		/// Also serves globally colored items, which then return the repository computed with the
		/// dashboard-wide coloring.
		/// </summary>
		public ColorRepository CreateItemColorizationModel(DataServiceItemParams p) {
			var context = CreateItemActionContext(p);
			if(context.DataDashboardItem == null || !context.IsDataSourceExists)
				return null;
			return PerformItemDataAction(p, context, (env, content) => content.ColoringRepository);
		}

		public ColorRepository GetItemColorizationModel(DataServiceItemParams p) {
			var context = CreateItemActionContext(p);
			if(context.DataDashboardItem == null || !context.IsDataSourceExists)
				return null;
			// Throws ArgumentException for globally colored items; these are served by
			// CreateItemColorizationModel or GetDashboardColorizationModel.
			DXContract.Requires<ArgumentException>(!context.DataDashboardItem.IsGloballyColored);
			return PerformItemDataAction(p, context, (env, content) => content.ColoringRepository);
		}

		/// <summary>
		/// Computes the dashboard-wide color repository. The adapter builds a key for each data
		/// source and query pair on request, carrying the request's parameter models, and acquires
		/// that source. Parameters and palette are read once from the events context before the
		/// coloring server runs.
		/// </summary>
		public ColorRepository GetDashboardColorizationModel(DataServiceDashboardParams p) {
			var actualParameters = eventsContext.GetActualParameters();
			var actualDashboardPalette = eventsContext.GetActualDashboardPalette();
			DataSourceModelsProviderAdapter dataSourceModelProvider = new DataSourceModelsProviderAdapter((dsName, queryName) => {

				var dataSourceParams = new DataServiceDataSourceParams() {
					DashboardId = p.DashboardId,
					DataSourceId = dsName,
					QueryName = queryName,
					DashboardFactory = p.DashboardFactory,
					ParameterModels = p.ParameterModels,
				};
				var key = CreateKey(dataSourceParams, eventsContext);
				return acquireDataSource(key);
			});
			var dataSessionProvider = new DataSessionProvider(actualParameters);
			return colorizationServer.GetGlobalColoringRepository(p.DashboardId, dataSourceModelProvider, dataSessionProvider, p.DashboardFactory, p.DashboardFactory, actualDashboardPalette);
		}

		/// <summary>
		/// Returns the fields under fieldPath. When the source has no pick manager for the null
		/// query, and neither a query name nor a path is given, the data set names are returned as
		/// top-level fields. When a query name is given, the pick manager for that query is tried
		/// instead. Calculated and expression field groups are flattened into their children. A
		/// customization service may replace the list. Returns null when no pick manager or path
		/// node is found, or when the data sets are empty.
		/// </summary>
		public IEnumerable<DataFieldModel> GetFieldList(DataServiceDataSourceParams p, string fieldPath) {
			var queryName = p.QueryName;
			return PerformDataSourceAction(p, env => {
				PickManager pickManager = (PickManager)env.DataSource.GetDataSourceInternal().GetPickManager(null);
				if(pickManager == null) {
					if(string.IsNullOrEmpty(queryName) && string.IsNullOrEmpty(fieldPath)) {
						var dataSets = env.DataSource.GetDataSets();
						if(dataSets != null && dataSets.Any())
							return dataSets.Select(dataSet => new DataFieldModel() { DataMember = dataSet, DisplayName = dataSet, Name = dataSet });
					} else {
						if(!string.IsNullOrEmpty(queryName))
							pickManager = (PickManager)env.DataSource.GetDataSourceInternal().GetPickManager(queryName);
					}
				}
				if(pickManager != null) {
					DataNode pathNode = pickManager.FindFirstNode(fieldPath);
					if(pathNode != null) {
						pickManager.ExpandNode(pathNode);
						List<DataFieldModel> fieldList = new List<DataFieldModel>();
						foreach(DataNode node in pathNode.ChildNodes) {
							if(node.NodeType == DataNodeType.CalculatedFields || node.NodeType == DataNodeType.ExpressionFields) {
								foreach(DataNode calcNode in node.ChildNodes) {
									fieldList.Add(DataFieldModel.Create(calcNode));
								}
							} else
								fieldList.Add(DataFieldModel.Create(node));
						}
						var argument = new CustomizeFieldListEventArgs(fieldPath, pickManager, p.DashboardFactory.GetDataSourceXml(p.DashboardId, p.DataSourceId), queryName) { FieldList = fieldList };
						if(configurator != null && configurator.DashboardCustomizationService != null)
							configurator.DashboardCustomizationService.CustomizeFieldList(argument);
						return argument.FieldList;
					}
				}
				return null;
			});
		}

		public DataFieldModel GetDataField(DataServiceDataSourceParams p, string dataMember) {
			var queryName = p.QueryName;
			return PerformDataSourceAction(p, env => DataSourceFieldInfoProvider.GetFieldModel(env.DataSource, queryName, dataMember));
		}

		public InferredType QueryExpressionType(DataServiceDataSourceParams p, string expression, string fieldName) {
			return PerformDataSourceAction(p, env => env.DataSource.QueryExpressionType(expression, p.QueryName, fieldName));
		}

		public InferredType QueryModelExpressionType(DataServiceDataSourceParams p, string expression) {
			return PerformDataSourceAction(p, env => env.DataSource.QueryModelExpressionType(expression, p.QueryName));
		}

		public string GetCalculatedFieldPatchedExpression(DataServiceDataSourceParams p, CalculatedField field, Type toType) {
			return PerformDataSourceAction(p, env => env.DataSource.GetCalculatedFieldPatchedExpression(field, toType));
		}

		public IEnumerable<object> GetDimensionUniqueValues(DataServiceDataSourceParams p, XElement dimensionXml) {
			Dimension dimension = new Dimension();
			// The dimension is read from XML before the action runs, so malformed XML fails before
			// any data source is acquired.
			dimension.LoadFromXml(dimensionXml);
			return PerformDataSourceAction(p, env => env.DataSource.GetUniqueValues(dimension, p.QueryName, new ParametersProvider(env.Parameters)));
		}
		public string GetOlapDimensionMemberCaption(DataServiceDataSourceParams p, string columnName, string memberName) {
			// The null-conditional yields a null caption when no member is found.
			return PerformDataSourceAction(p, env => ((IOLAPTitledEntity)DataSourceHelper.GetOlapDimensionMember(env.DataSource.GetOlapDataSource(), columnName, memberName))?.Caption);
		}

		public IEnumerable<ParameterValueViewModel> GetParameterValues(DataServiceDataSourceParams p, Type parameterType, DynamicListLookUpSettings lookUpSettings) {
			return PerformDataSourceAction(p, env => {
				var values = env.DataSource.GetParameterValues(lookUpSettings, new ParametersProvider(env.Parameters));
				// The last argument is true for non-OLAP sources.
				return DashboardParameterHelper.PatchParameterValues(parameterType, values, !env.DataSource.GetIsOlap());
			});
		}

		public IEnumerable<PivotGridFilterItem> GetDimensionFilterItems(DataServiceItemParams p, string dimensionDataMember, IEnumerable<PivotGridFilterItem> previousState, object[] branch) {
			return CallDimensionFilterAction(p, dimensionDataMember, previousState, filter => filter.GetItemModels(branch));
		}

		public string GetDimensionFilterString(DataServiceItemParams p, string dimensionDataMember, IEnumerable<PivotGridFilterItem> previousState) {
			return CallDimensionFilterAction(p, dimensionDataMember, previousState, filter => filter.GetFilterString());
		}

		/// <summary>
		/// Marks every cached data source whose id matches, then acquires each marked key with a
		/// no-op action. When nothing was marked, a key is built from the request and acquired
		/// once.
		/// </summary>
		public void ForceDataSourceReload(DataServiceDataSourceParams p) {
			// Only DataSourceId is compared, so matching keys from other dashboards, queries or
			// parameter sets are marked too.
			var result = markDataSourcesForReload(key => key.DataSourceId == p.DataSourceId);
			if(result.Item1.Length > 0) {
				foreach(var key in result.Item1) {
					DataSourceActions().PerformDataSourceAction<object>(key, env => {
						return null;
					});
				}
			} else {
				var key = CreateKey(p, eventsContext);
				DataSourceActions().PerformDataSourceAction<object>(key, env => {
					return null;
				});
			}
		}

		/// <summary>
		/// Returns default(TResult) when there is no data item or it has no data source name;
		/// unlike other item actions, this does not check that the source XML exists. The filter is
		/// built from the item's filter string, unique dimensions, current parameters and the
		/// client's previous state.
		/// </summary>
		TResult CallDimensionFilterAction<TResult>(DataServiceItemParams p, string dimensionDataMember, IEnumerable<PivotGridFilterItem> previousState, Func<CheckableFilter, TResult> filterAction) {
			var context = CreateItemActionContext(p);
			if(context.DataDashboardItem == null || string.IsNullOrEmpty(context.DataDashboardItem.DataSourceName)) return default(TResult);
			return PerformItemAction(p, context, env => {
				return filterAction(new CheckableFilter(env.DataSource, context.DataDashboardItem.FilterString, dimensionDataMember, context.DataDashboardItem.UniqueDimensions, env.Parameters, previousState));
			});
		}

		/// <summary>
		/// Per-request snapshot of the item created by the factory. IsDataSourceExists is true only
		/// for data items whose source XML is non-null, and AdditionalColumns is later merged into
		/// the key.
		/// </summary>
		class ItemActionContext {
			public DashboardItem DashboardItem { get; private set; }
			public DataDashboardItem DataDashboardItem { get; private set; }
			public IEnumerable<string> AdditionalColumns { get; private set; }
			public bool IsDataSourceExists { get; private set; }

			public static ItemActionContext New(DataServiceItemParams p, LazyEventsContext eventsContext, IEnumerable<string> additionalColumns) {
				var dashboardItem = p.DashboardFactory.CreateDashboardItem(p.DashboardId, p.ItemId);
				DataDashboardItem dataDashboardItem = dashboardItem as DataDashboardItem;
				bool isDataSourceExists = false;
				if(dataDashboardItem != null) {
					isDataSourceExists = p.DashboardFactory.GetDataSourceXml(p.DashboardId, dataDashboardItem.DataSourceName) != null;
				}
				return new ItemActionContext() { DashboardItem = dashboardItem, DataDashboardItem = dataDashboardItem, AdditionalColumns = additionalColumns, IsDataSourceExists = isDataSourceExists };
			}
		}
	}

	/// <summary>
	/// Thrown by GetUnderlyingDataSet when the requested columns fail validation; as an
	/// InvalidOperationException it is also caught by handlers for that type.
	/// </summary>
	public class UnderlyingDataColumnsValidationException : InvalidOperationException {
		public UnderlyingDataColumnsValidationException(string message)
			: base(message) {
		}
	}
}
