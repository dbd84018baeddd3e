// Own type of DashboardCommon, missing from the fragment: a data source of a dashboard (members as its implementers declare them).
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.DataAccess.Native.Data;
using DevExpress.DataAccess.Native.DataFederation;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Name and ComponentName are two separate settable strings. GetDataSourceInternal returns the
	/// IDashboardDataSourceInternal side, which carries the events, storage and XML persistence.
	/// </summary>
	public interface IDashboardDataSource {
		string ComponentName { get; set; }
		string Name { get; set; }
		CalculatedFieldCollection CalculatedFields { get; }
		string Filter { get; set; }
		/// <summary>
		/// DataProvider is the only provider property here that can be set; OlapDataProvider and
		/// SqlDataProvider are get-only.
		/// </summary>
		IDataProvider DataProvider { get; set; }
		OlapDataProvider OlapDataProvider { get; }
		SqlDataProvider SqlDataProvider { get; }
		bool HasDataProvider { get; }
		bool IsConnected { get; }
		bool IsServerModeSupported { get; }
		DataProcessingMode DataProcessingMode { get; set; }
		IEnumerable<IParameter> Parameters { get; }
		object Data { get; set; }
		/// <summary>
		/// The schema and the field source type are both requested per dataMember, so a source with
		/// several members answers for each one separately.
		/// </summary>
		IDataSourceSchema GetDataSourceSchema(string dataMember);
		ICalculatedFieldsController GetCalculatedFieldsController();
		IDashboardDataSourceInternal GetDataSourceInternal();
		Type GetFieldSourceType(string name, string dataMember);
	}
}
