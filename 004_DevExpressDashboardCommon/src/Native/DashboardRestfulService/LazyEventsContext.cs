/*
 * Defers each per-dashboard callback to the configurator or data events provider until its value
 * is first needed, then keeps the result for the life of the context. Parameters, the session
 * consumer id, the palette and each item's hidden-totals setting are computed once and cached.
 * Data source XML is the exception and is requested anew on every call.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Linq;
	using DevExpress.Data;
	using DevExpress.DashboardCommon.Viewer;
	public class LazyEventsContext {
		readonly Lazy<IEnumerable<IParameter>> lazyParameters;
		readonly Lazy<string> lazySessionConsumerId;
		readonly Lazy<DashboardPalette> lazyPalette;
		readonly Func<string, Lazy<bool?>> lazyCalculateHiddenTotalsByItems;
		readonly Func<XElement, string, XElement> requestActualDataSourceXml;
		/// <summary>
		/// The handler sees DashboardPalette.Default preset and may replace it. A null result, a
		/// missing provider or a missing configurator all give the default.
		/// </summary>
		public static DashboardPalette RequestActualDashboardPalette(string dashboardId, IDataServiceConfigurator configurator) {
			if(configurator != null && configurator.CustomPaletteProvider != null) {
				var args = new CustomPaletteEventArgs();
				args.Palette = DashboardPalette.Default;
				configurator.CustomPaletteProvider.RequestCustomPalette(dashboardId, args);
				if(args.Palette != null) {
					return args.Palette;
				}
			}
			return DashboardPalette.Default;
		}
		public LazyEventsContext(IDataEventsProvider dataEventsProvider, IDataServiceConfigurator configurator, string dashboardId, IEnumerable<DashboardParameterModel> parametersModel) {
			lazyParameters = new Lazy<IEnumerable<IParameter>>(() => {
				IEnumerable<IParameter> parameters = ParameterInfoWrapper.Wrap(parametersModel);
				// A custom provider receives the wrapped parameters as a list, and its return
				// value replaces them entirely.
				if(dataEventsProvider.CustomParametersProvider != null) {
					parameters = dataEventsProvider.CustomParametersProvider.CustomizeParameters(dashboardId, parameters.ToList());
				}
				return parameters;
			});
			// Without a session consumer, the id is an empty string.
			lazySessionConsumerId = new Lazy<string>(() => dataEventsProvider.DataSessionConsumer != null ? dataEventsProvider.DataSessionConsumer.GetDataSessionId() : string.Empty);
			lazyPalette = new Lazy<DashboardPalette>(() => LazyEventsContext.RequestActualDashboardPalette(dashboardId, configurator));
			Dictionary<string, Lazy<bool?>> calculateHiddenTotalsLazyDict = new Dictionary<string, Lazy<bool?>>();
			// Each item id gets its own cached Lazy on first request. Null means no service is
			// configured to decide whether all totals are calculated.
			lazyCalculateHiddenTotalsByItems = (string itemId) => {
				if(!calculateHiddenTotalsLazyDict.ContainsKey(itemId)) {
					calculateHiddenTotalsLazyDict.Add(itemId, new Lazy<bool?>(() => configurator == null || configurator.CustomizeItemDataCalculationService == null ? null :
						(bool?)configurator.CustomizeItemDataCalculationService.GetCalculateAllTotals(dashboardId, itemId)));
				}
				return calculateHiddenTotalsLazyDict[itemId];
			};
			// Each call builds new args preset with the given XML, so without a customization
			// service the initial XML comes back unchanged.
			requestActualDataSourceXml = (XElement initialXml, string queryName) => {
				var args = new CustomizeDataSourceEventArgs(dashboardId, queryName);
				args.DataSourceXml = initialXml;
				if(configurator != null && configurator.DashboardCustomizationService != null) {
					configurator.DashboardCustomizationService.CustomizeDataSourceOnDataRequest(args);
				}
				return args.DataSourceXml;
			};
		}
		public IEnumerable<IParameter> GetActualParameters() {
			return lazyParameters.Value;
		}
		public string GetSessionConsumerId() {
			return lazySessionConsumerId.Value;
		}
		public bool? GetCalculateHiddenTotals(string itemId) {
			return lazyCalculateHiddenTotalsByItems(itemId).Value;
		}
		public DashboardPalette GetActualDashboardPalette() {
			return lazyPalette.Value;
		}
		public XElement RequestActualDataSourceXml(XElement initialXml, string queryName) {
			return requestActualDataSourceXml(initialXml, queryName);
		}
	}
}
