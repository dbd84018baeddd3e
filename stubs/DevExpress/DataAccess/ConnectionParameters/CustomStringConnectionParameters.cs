// Stand-in for DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.ConnectionParameters {
	public class CustomStringConnectionParameters : DataConnectionParametersBase {
		public CustomStringConnectionParameters() { }
		public CustomStringConnectionParameters(string connectionString) { ConnectionString = connectionString; }
		public string ConnectionString { get; set; }
	}
}
