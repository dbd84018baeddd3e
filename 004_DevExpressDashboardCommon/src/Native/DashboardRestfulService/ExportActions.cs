/*
 * Turns a dashboard's viewer state and per-item export models into export data and passes it to an
 * exporter. The result is a finished export, a prepared report holder or a single printable
 * component. Item ids come from the viewer state and each item's data comes from DataActions; an
 * item that fails is exported with its error message instead of stopping the rest. When the
 * configurator has an export customization service, a provider raises its events around layout and
 * report creation. Dynamic-list parameters are matched against values looked up from their data
 * source.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.Data;
	using DevExpress.DashboardCommon.DataProcessing;
	using DevExpress.DashboardCommon.Printing;
	using DevExpress.DashboardCommon.Printing.Native;
	using DevExpress.DashboardCommon.ViewModel;
	using DevExpress.XtraPrinting;
	class ExportActions {
		readonly DataActions actions;
		readonly IEnumerable<IParameter> actualParameters;
		readonly IDataServiceConfigurator configurator;
		/// <summary>
		/// Builds one item's export payload from the item's own view and formatting models plus the
		/// filter, selection and drill-down values in the export model. The drill-down state is
		/// copied into a new list, or left null when the state model or its values are missing.
		/// </summary>
		public static DashboardItemExportData CreateItemExportData(DashboardItem item, CalculatedSliceData clientData, MultiDimensionalMetadataDTO metaData, ExportModel exportModel, IExportUriResolver uriResolver) {
			return new DashboardItemExportData() {
				Name = item.ComponentName,
				UriResolver = uriResolver,
				ServerData = new DashboardItemServerData() {
					Type = Helper.GetDashboardItemType(item),
					ViewModel = item.CreateViewModel(),
					ConditionalFormattingModel = item.CreateConditionalFormattingModel(),
					FilterValues = exportModel.FilterValues,
					SelectedValues = exportModel.SelectedValues,
					DrillDownValues = exportModel.DrillDownFormattableValues,
					DrillDownState = exportModel.StateModel != null && exportModel.StateModel.DrilldownValues != null ? new List<object>(exportModel.StateModel.DrilldownValues) : null,
					Data = clientData,
					Metadata = metaData,
				},
			};
		}
		public ExportActions(DataActions acrions, IEnumerable<IParameter> actualParameters, IDataServiceConfigurator configurator) {
			this.actions = acrions;
			this.actualParameters = actualParameters;
			this.configurator = configurator;
		}
		public void GetExportData(DataServiceDashboardParams dashboardParams, IEnumerable<DataServiceItemParams> ps, IDictionary<string, ExportModel> exportModels, ExportArgs args) {
			IExportDocumentProvider exportDocumentProvider = null;
			// The provider exists only when both the configurator and its export customization
			// service are present; otherwise no customization events are raised.
			if(configurator != null && configurator.ExportDocumentCustomizationService != null) {
				exportDocumentProvider = new ExportDocumentProvider(dashboardParams.DashboardId, configurator.ExportDocumentCustomizationService);
			}
			DashboardExportData exportData = CreateExportData(dashboardParams, ps, exportModels, args.ExportInfo, args.UriResolver, exportDocumentProvider);
			args.Exporter.Export(args, exportData, exportDocumentProvider);
		}
		public IReportHolder GetReportHolder(DataServiceDashboardParams dashboardParams, IEnumerable<DataServiceItemParams> ps, IDictionary<string, ExportModel> exportModels, ExportArgs args) {
			IExportDocumentProvider exportDocumentProvider = null;
			if(configurator != null && configurator.ExportDocumentCustomizationService != null) {
				exportDocumentProvider = new ExportDocumentProvider(dashboardParams.DashboardId, configurator.ExportDocumentCustomizationService);
			}
			var info = args.ExportInfo;
			DashboardExportData exportData = CreateExportData(dashboardParams, ps, exportModels, info, args.UriResolver, exportDocumentProvider);
			IReportHolder reportHolder = args.Exporter.CreateReportHolder(info.Mode, exportData, info.ExportOptions);
			var options = info.ExportOptions;
			// The order matters here. The report is prepared first, then the CustomExport event
			// receives the holder and print preview options (new defaults when FormatOptions is
			// null), and only after that is the document created, so a handler's changes reach the
			// generated document.
			reportHolder.PrepareReport(options);
			if(exportDocumentProvider != null) {
				var ppOptions = options.FormatOptions != null ? options.FormatOptions.PrintPreviewOptions : new DashboardPrintPreviewOptions();
				exportDocumentProvider.OnCustomExport(new CustomExportEventArgs(reportHolder, info.GroupName, null, null, null, null, ppOptions, info.Mode, DashboardExportAction.PrintPreview));
			}
			reportHolder.CreateDocument(options);
			return reportHolder;
		}
		public IPrintable GetPrintableComponent(DataServiceDashboardParams dashboardParams, DataServiceItemParams p, ExportModel exportModel, ExportArgs args) {
			var info = args.ExportInfo;
			// Exports one item without a provider, so BeforeExportDocument is not raised; the
			// item's export model is keyed by its id.
			DashboardExportData exportData = CreateExportData(dashboardParams, new[] { p }, new Dictionary<string, ExportModel> { { p.ItemId, exportModel } }, info, args.UriResolver, null);
			return args.Exporter.CreateComponentLink(exportData, info.ExportOptions);
		}
		public DashboardExportData CreateExportData(DataServiceDashboardParams dashboardParams, IEnumerable<DataServiceItemParams> ps, IDictionary<string, ExportModel> exportModels, ExportArgs args, IExportDocumentProvider exportDocumentProvider) {
			return CreateExportData(dashboardParams, ps, exportModels, args.ExportInfo, args.UriResolver, exportDocumentProvider);
		}
		DashboardExportData CreateExportData(DataServiceDashboardParams dashboardParams, IEnumerable<DataServiceItemParams> ps, IDictionary<string, ExportModel> exportModels, ExportInfo exportInfo, IExportUriResolver uriResolver, IExportDocumentProvider exportDocumentProvider) {
			var factory = dashboardParams.DashboardFactory;
			var dashboardId = dashboardParams.DashboardId;
			var viewerState = exportInfo.ViewerState;
			IEnumerable<string> itemsId = viewerState.ItemsState.Keys;
			// SingleItem mode keeps only the first id in ItemsState.Keys. Other modes export every
			// id, after customization when a provider exists.
			if(exportInfo.Mode == DashboardExportMode.SingleItem)
				itemsId = itemsId.Take(1);
			else if(exportDocumentProvider != null) {
				// The handler receives the items and a layout cloned from them. Only when it sets
				// Handled are the viewer's item states rebuilt from that layout, narrowed to the
				// named group when GroupName is set.
				var items = dashboardParams.DashboardFactory.CreateDashboardItems(dashboardParams.DashboardId).ToList();
				DashboardLayoutGroup clientLayout = dashboardParams.DashboardFactory.CloneLayout(items);
				var args = new BeforeExportDocumentEventArgs(items, clientLayout, exportInfo.GroupName, exportInfo.ExportOptions.FormatOptions);
				exportDocumentProvider.OnBeforeExportDocument(args);
				if(args.Handled) {
					if(!string.IsNullOrEmpty(exportInfo.GroupName)) {
						clientLayout = clientLayout.FindNodeRecursive(exportInfo.GroupName) as DashboardLayoutGroup;
					}
					ExportLayoutHelper.UpdateItemClientStates(viewerState, items, clientLayout);
				}
				// The keys are read again because UpdateItemClientStates was given the viewer
				// state and may have changed ItemsState.
				itemsId = viewerState.ItemsState.Keys;
			}
			var itemsData = itemsId.Select(itemId =>
				CreateExportData(ps, exportModels, exportInfo, uriResolver, itemId))
					.ToList();
			// Filter values from all export models are pooled, with a null list counted as empty,
			// before being passed to GetUniqueMasterFilterValues.
			var filterValues = exportModels.Values.SelectMany(exportModel => exportModel.FilterValues ?? new DimensionFilterValues[0]);
			IEnumerable<DashboardParameterModel> parameterModels = dashboardParams.ParameterModels;
			bool includeHidden = DashboardExportParametersHelper.IncludeHiddenParameters(exportInfo.ExportOptions);
			var parametersValues = GetExportParametersValues(dashboardParams.DashboardFactory, dashboardId, parameterModels, includeHidden);
			var exportData = new DashboardExportData() {
				ItemsData = itemsData,
				TitleLayoutModel = dashboardParams.DashboardFactory.CreateTitle(dashboardId).CreateTitleLayoutViewModel(),
				MasterFilterValues = MasterFilterValuesPresentationHelper.GetUniqueMasterFilterValues(filterValues, false),
				UriResolver = uriResolver,
				ParametersValues = parametersValues,
			};
			// The title strip spans the full client width from the top-left corner and is
			// TitleHeight tall. For a 1024x768 client with a title height of 40, it is (0, 0,
			// 1024, 40).
			exportData.TitleBounds = new System.Drawing.Rectangle(0, 0, viewerState.Size.Width, viewerState.TitleHeight);
			exportData.ClientSize = viewerState.Size;
			foreach(var item in exportData.ItemsData) {
				// Each item's Name is used as the key back into ItemsState, so it must match one
				// of the exported ids. The state is cloned per item, and all items share one
				// parameter values list.
				item.ViewerClientState = viewerState.ItemsState[item.Name].Clone();
				item.ServerData.ParametersValues = parametersValues;
			}
			return exportData;
		}
		DashboardItemExportData CreateExportData(IEnumerable<DataServiceItemParams> ps, IDictionary<string, ExportModel> exportModels, ExportInfo exportInfo, IExportUriResolver uriResolver, string itemId) {
			// First throws when no item params match the id, and it runs outside the try, so that
			// case does not become an error item.
			DataServiceItemParams p = ps.First(x => x.ItemId == itemId);
			try {
				DashboardItemExportData exportData = actions.CreateItemExportData(p, exportModels[itemId], exportInfo, uriResolver);
				return exportData;
			} catch(Exception e) {
				var sliceDataError = new CalculatedSliceData() { Error = e.Message };
				var metaData = new MultiDimensionalMetadataDTO() { };
				var item = p.DashboardFactory.CreateDashboardItem(p.DashboardId, itemId);
				var dashboardItem = item as DataDashboardItem;
				if(dashboardItem != null) {
					DataQueryParameters queryParameters = new DataQueryParameters(null);
					queryParameters.UseDataSourceFrom(dashboardItem);
					metaData = dashboardItem.GetMetadata(queryParameters);
				}
				return CreateItemExportData(item, sliceDataError, metaData, exportModels[itemId], uriResolver);
			}
		}
		List<DashboardExportParametersValues> GetExportParametersValues(
			IDashboardFactory factory,
			string dashboardId,
			IEnumerable<DashboardParameterModel> parametersModel,
			bool includeHiddenParameters
		) {
			// With no parameter models the result is an empty list. Otherwise getExportValues is
			// handed to the helper together with the hidden-parameter flag taken from the export
			// options.
			if(parametersModel != null) {
				Func<DashboardParameter, object, IList<object>> getExportValues = (dashboardParameter, actualValue) => {
					// The client's model, matched by exact name, takes precedence over the
					// parameter's stored value.
					DashboardParameterModel parameterModel = parametersModel.FirstOrDefault(model => model.Name.Equals(dashboardParameter.Name));
					DynamicListLookUpSettings settings = dashboardParameter.LookUpSettings as DynamicListLookUpSettings;
					if(settings != null) {
						// A dynamic list with no data source name exports no values.
						if(string.IsNullOrEmpty(settings.DataSourceName))
							return new List<object>();
						var ps = new DataServiceDataSourceParams() {
							DashboardId = dashboardId,
							DataSourceId = settings.DataSourceName,
							DashboardFactory = factory,
							QueryName = settings.DataMember,
						};
						var lookUpValues = actions.GetParameterValues(ps, dashboardParameter.Type, settings);
						// Values are looked up from the parameter's data source and query, then
						// filtered to the selected ones. Display text is exported instead of
						// values when DisplayMember is set.
						return GetDynamicExportParametersValues(lookUpValues, parameterModel != null ? parameterModel.Value : dashboardParameter.Value, settings.DisplayMember != null);
					}
					// A value that is not a list exports as a single-element list holding the
					// actual value passed in by the helper.
					var selectedValues = (parameterModel != null ? parameterModel.Value : dashboardParameter.Value) as IList<object>;
					if(selectedValues == null) return new List<object> { actualValue };
					return selectedValues;
				};
				return DashboardExportParametersHelper.GetExportParametersValues(actualParameters, factory.GetParameters(), getExportValues, includeHiddenParameters);
			}
			return new List<DashboardExportParametersValues>();
		}
		/// <summary>
		/// Returns the lookup entries whose value is among the selected values, in lookup order.
		/// For example, lookup values 1, 2, 3 shown as A, B, C with selected values {3, 1} give [A,
		/// C] with display text, or [1, 3] without it.
		/// </summary>
		List<object> GetDynamicExportParametersValues(IEnumerable<ParameterValueViewModel> valuesViewModels, object actualValue, bool exportValuesAsDisplayText) {
			Type parameterValueType = null;
			// The first non-null lookup value decides the type the selected values are converted
			// to. If every lookup value is null, no conversion happens.
			foreach(var value in valuesViewModels) {
				var parameterValue = value.Value;
				if(parameterValue != null) {
					parameterValueType = parameterValue.GetType();
					break;
				}
			}
			var actualValues = GetActualParameterValues(actualValue, parameterValueType);
			var values = new List<object>();
			foreach(var value in valuesViewModels) {
				var parameterValue = value.Value;
				if(actualValues.Contains(parameterValue))
					values.Add(exportValuesAsDisplayText ? value.DisplayText : parameterValue);
			}
			return values;
		}
		/// <summary>
		/// Normalizes the selected value into a list, so a value that is not a list, null included,
		/// becomes a one-element list. The type comes from the first non-null element, and every
		/// element is converted to the lookup type only when both types are known and differ.
		/// </summary>
		System.Collections.IList GetActualParameterValues(object actualValue, Type parameterValueType) {
			Type actualValueType = null;
			var actualValues = ((actualValue as System.Collections.IList) ?? new List<object>() { actualValue });
			// An empty list has no element to inspect, so the list's own type is used; converting
			// it still yields an empty list.
			if(actualValues.Count == 0)
				actualValueType = actualValue != null ? actualValue.GetType() : null;
			else {
				foreach(var value in actualValues) {
					if(value != null) {
						actualValueType = value.GetType();
						break;
					}
				}
			}
			if(parameterValueType != null && actualValueType != null) {
				if(!parameterValueType.Equals(actualValueType)) {
					var convertedValues = new List<object>(actualValues.Count);
					for(int i = 0; i < actualValues.Count; i++) {
						convertedValues.Add(DashboardParameterHelper.ConvertValue(actualValues[i], parameterValueType));
					}
					actualValues = convertedValues;
				}
			}
			return actualValues;
		}
	}
}
