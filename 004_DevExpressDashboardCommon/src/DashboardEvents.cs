/*
 * Carries the inputs and the writable results of three customization hooks: a dashboard item's
 * XML, a data source's XML for a dashboard and query, and a field list for a field path. The
 * identifying values are set once in the constructors, while the XML or list properties stay
 * settable so a handler can replace them.
 */
namespace DevExpress.DashboardCommon {
	using System;
	using System.Collections.Generic;
	using System.Xml.Linq;
	using DevExpress.Data;
	using DevExpress.DashboardCommon.Native.DashboardRestfulService;
	using DevExpress.DashboardCommon.Printing.Native;
	public class CustomizeDashboardItemEventArgs {
		public string DashboardId { get; private set; }
		public XElement DashboardItemXml { get; set; }
		public CustomizeDashboardItemEventArgs(string dashboardId, XElement dashboardItemXml) {
			DashboardId = dashboardId;
			DashboardItemXml = dashboardItemXml;
		}
	}
	public class CustomizeDataSourceEventArgs : EventArgs {
		public string DashboardId { get; private set; }
		/// <summary>
		/// The constructor leaves this unset. The caller fills it with the initial XML and reads it
		/// back after the handler runs, as LazyEventsContext does.
		/// </summary>
		public XElement DataSourceXml { get; set; }
		public string QueryName { get; private set; }
		public CustomizeDataSourceEventArgs(string dashboardId, string queryName) {
			DashboardId = dashboardId;
			QueryName = queryName;
		}
	}
	public class CustomizeFieldListEventArgs {
		public string FieldPath { get; private set; }
		public PickManager PickManager { get; private set; }
		public string QueryName { get; private set; }
		public XElement DataSourceXml { get; private set; }
		public List<DataFieldModel> FieldList { get; set; }
		public CustomizeFieldListEventArgs(string fieldPath, PickManager pickManager, XElement dataSourceXml, string queryName) {
			FieldPath = fieldPath;
			PickManager = pickManager;
			DataSourceXml = dataSourceXml;
			QueryName = queryName;
		}
	}
}
