// Own type of DashboardCommon, missing from the fragment: collects the columns the items bound to a data source query use, for data sources that take their schema from outside.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon.Native {
	public static partial class ExternalSchemaConsumerHelper {
		public static string SafeDataMember(string dataMember) {
			return dataMember ?? string.Empty;
		}
		public static void ApplySchema(IDashboardDataSource dataSource, IEnumerable<DataDashboardItem> items, Dashboard dashboard, IDictionary<string, string[]> schema) {
			IExternalSchemaConsumer consumer = dataSource as IExternalSchemaConsumer;
			if(consumer == null || schema == null) return;
			foreach(KeyValuePair<string, string[]> entry in schema)
				consumer.SetSchema(entry.Key, entry.Value);
		}
		public static IEnumerable<string> GetSchemaList(IEnumerable<DataDashboardItem> items, ParametersProvider parametersProvider, IDashboardDataSource dataSource, string queryName) {
			return items
				.Where(item => item.DataSourceName == dataSource.ComponentName && SafeDataMember(item.DataMember) == SafeDataMember(queryName))
				.SelectMany(item => item.GetDataMembers())
				.Distinct()
				.ToList();
		}
	}
}
