// Own type of DashboardCommon, missing from the fragment: one data source to fill, with its parameters and the queries to fill.
using System.Collections.Generic;
using DevExpress.Data;
namespace DevExpress.DashboardCommon.Native {
	public class DataSourceFillInfo {
		public DataSourceFillInfo(IDashboardDataSource dataSource, IEnumerable<IParameter> parameters, params string[] queries) {
			DataSource = dataSource;
			Parameters = parameters;
			Queries = queries ?? new string[0];
		}
		public IDashboardDataSource DataSource { get; private set; }
		public IEnumerable<IParameter> Parameters { get; private set; }
		public string[] Queries { get; private set; }
		public string[] DataMembersToFill { get { return Queries; } }
	}
}
