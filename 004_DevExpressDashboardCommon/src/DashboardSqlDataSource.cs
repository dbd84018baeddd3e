// Own type of DashboardCommon, missing from the fragment: an SQL data component with a component name, as a dashboard data source: calculated fields, filter, processing mode, parameters and the fields of its queries.
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.DataAccess.Native.Data;
using DevExpress.DataAccess.Native.DataFederation;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class DashboardSqlDataSource : SqlDataSource, IDashboardDataSource {
		readonly CalculatedFieldsController calculatedFieldsController;
		readonly List<IParameter> parameters = new List<IParameter>();
		public DashboardSqlDataSource() { calculatedFieldsController = new CalculatedFieldsController(this); }
		public string ComponentName { get; set; }
		public CalculatedFieldCollection CalculatedFields { get { return calculatedFieldsController.CalculatedFields; } }
		public string Filter { get; set; }
		public DataProcessingMode DataProcessingMode { get; set; }
		IDataProvider IDashboardDataSource.DataProvider { get; set; }
		OlapDataProvider IDashboardDataSource.OlapDataProvider { get { return null; } }
		SqlDataProvider IDashboardDataSource.SqlDataProvider { get { return null; } }
		bool IDashboardDataSource.HasDataProvider { get { return ((IDashboardDataSource)this).DataProvider != null; } }
		bool IDashboardDataSource.IsConnected { get { return Data != null; } }
		bool IDashboardDataSource.IsServerModeSupported { get { return true; } }
		IEnumerable<IParameter> IDashboardDataSource.Parameters { get { return parameters; } }
		public object Data { get; set; }
		// Running the queries on the database is the DataAccess SQL engine's.
		internal void FillSync(IEnumerable<IParameter> parameters, DevExpress.DataAccess.Sql.IDBSchemaProviderEx schemaProvider, IPlatformDependenciesService platformDependencies, System.Threading.CancellationToken token, string[] dataMembersToFill) {
			throw new NotSupportedException("Filling an SQL data source needs the DataAccess SQL engine.");
		}
		IDataSourceSchema IDashboardDataSource.GetDataSourceSchema(string dataMember) {
			PickManagerWithCalcFields schema = new PickManagerWithCalcFields(dataMember, this, dataMember);
			schema.ConstructTree(Name);
			return schema;
		}
		ICalculatedFieldsController IDashboardDataSource.GetCalculatedFieldsController() { return calculatedFieldsController; }
		// The internal side of the SQL data source (its own file) is not in the fragment.
		IDashboardDataSourceInternal IDashboardDataSource.GetDataSourceInternal() { throw new NotSupportedException("The internal side of the SQL dashboard data source is not part of this build."); }
		Type IDashboardDataSource.GetFieldSourceType(string name, string dataMember) { return ((IDashboardDataSource)this).GetDataSourceSchema(dataMember).GetFieldSourceType(name); }
	}
}
