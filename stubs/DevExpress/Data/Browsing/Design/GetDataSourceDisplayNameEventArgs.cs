// Stand-in for DevExpress.Data.Browsing.Design.GetDataSourceDisplayNameEventArgs: the display name found for a data source.
using System;
namespace DevExpress.Data.Browsing.Design {
	public class GetDataSourceDisplayNameEventArgs : EventArgs {
		public GetDataSourceDisplayNameEventArgs(string dataSourceDisplayName) { DataSourceDisplayName = dataSourceDisplayName; }
		public string DataSourceDisplayName { get; private set; }
	}
}
