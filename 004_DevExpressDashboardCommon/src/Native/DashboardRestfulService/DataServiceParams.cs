/*
 * Parameter objects for data service calls. Every request carries a dashboard id and the factory
 * that resolves items and data source XML. Item and data source parameters both extend the
 * dashboard parameters, adding the item's state and cancellation token, or a data source id and
 * query name. DataServiceItemModelParams adds only an item id.
 */
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.Xpo.Helpers;
using System.Collections.Generic;
using DevExpress.DataProcessing;
using DevExpress.DataAccess.Native.Data;
using DevExpress.Data;
using DevExpress.XtraCharts.Native;
using System.Xml.Serialization;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPivotGrid;
using System.Threading;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	public class DataServiceParamsBase {
		public string DashboardId { get; set; }
		public IDashboardFactory DashboardFactory { get; set; }
	}

	public class DataServiceDashboardParams : DataServiceParamsBase {
		public IEnumerable<DashboardParameterModel> ParameterModels { get; set; }
	}

	public class DataServiceItemModelParams : DataServiceParamsBase {
		public string ItemId { get; set; }
	}

	public class DataServiceItemParams : DataServiceDashboardParams {
		public string ItemId { get; set; }
		public StateModel StateModel { get; set; }
		/// <summary>
		/// Flows into DataProcessingArgs and the underlying data query in DataActions.
		/// </summary>
		public CancellationToken CancellationToken { get; set; }
	}

	public class DataServiceDataSourceParams : DataServiceDashboardParams {
		public string DataSourceId { get; set; }
		public string QueryName { get; set; }
	}
}
