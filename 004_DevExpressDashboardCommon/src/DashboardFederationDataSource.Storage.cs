// Own part of DashboardCommon's DashboardFederationDataSource, missing from the fragment: the storages of its filled queries, the external schema handed to them, and the check of the queries to fill.
using System;
using System.Linq;
using DevExpress.Data.PivotGrid;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataAccess.Native.DataFederation;
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon {
	public partial class DashboardFederationDataSource {
		readonly NullableDictionary<string, IDataFlowStorage> storages;
		// A filled query's storage that takes an external schema gets the one set for its query.
		void EnsureStorageExternalSchema(string dataMember) {
			IDataFlowStorage storage;
			string[] schema;
			if(storages.TryGetValue(dataMember, out storage) && externalSchemas.TryGetValue(dataMember, out schema) && schema != null)
				(storage as IExternalSchemaConsumer)?.SetSchema(dataMember, schema);
		}
		// Every query to fill must be one of this data source's queries; checking the columns each query reads
		// against the columns provider needs the query's expression tree, which is the federation engine's.
		void ValidateQueries(string[] queriesToFill, ISourceColumnsProvider columnsProvider) {
			foreach(string name in queriesToFill)
				if(!Queries.Any(q => q.ActualName == name))
					throw new ArgumentException(string.Format("The {0} query is not contained in the data source.", name));
		}
	}
}
