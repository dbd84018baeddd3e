// Own type of DashboardCommon, missing from the fragment: turns an obsolete DataSource into a current data source and data member. The obsolete DataSource holds nothing here (see DataSource.cs), so there is nothing to convert from: Convert throws.
using System;
namespace DevExpress.DashboardCommon.Native {
	public class DataSourceConverter {
		readonly DataSource oldDataSource;
		readonly Dashboard dashboard;
		public DataSourceConverter(DataSource oldDataSource, Dashboard dashboard) {
			this.oldDataSource = oldDataSource;
			this.dashboard = dashboard;
		}
		public IDashboardDataSource NewDataSource { get; private set; }
		public string NewDataMember { get; private set; }
		public void Convert() {
			throw new NotSupportedException("The obsolete DataSource is not rebuilt: it carries no data to convert.");
		}
	}
}
