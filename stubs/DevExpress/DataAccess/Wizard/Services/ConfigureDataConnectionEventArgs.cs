// Stand-in for DevExpress.DataAccess.Wizard.Services.ConfigureDataConnectionEventArgs: the connection being configured and its parameters.
using System;
using System.Collections.Generic;
using DevExpress.DataAccess.ConnectionParameters;
namespace DevExpress.DataAccess.Wizard.Services {
	public class ConfigureDataConnectionEventArgs : EventArgs {
		public ConfigureDataConnectionEventArgs() { }
		public string ConnectionName { get; }
		public DataConnectionParametersBase ConnectionParameters { get; set; }
	}
}
