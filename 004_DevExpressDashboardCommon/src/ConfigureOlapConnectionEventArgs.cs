// Own type of DashboardCommon, missing from the fragment (its file holds only the delegate): arguments of the ConfigureOlapConnectionEventArgs event.
using System;
namespace DevExpress.DashboardCommon {
	public class ConfigureOlapConnectionEventArgs : EventArgs {
		public ConfigureOlapConnectionEventArgs(string connectionName, string connectionString) {
			ConnectionName = connectionName;
			ConnectionString = connectionString;
		}
		public string ConnectionName { get; private set; }
		public string ConnectionString { get; set; }
	}
}
