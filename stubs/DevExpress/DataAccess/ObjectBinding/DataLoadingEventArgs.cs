// Stand-in for DevExpress.DataAccess.ObjectBinding.DataLoadingEventArgs: what an object data source is loading, and the data a handler supplies.
using System;
using System.Collections.Generic;
using DevExpress.Data;
namespace DevExpress.DataAccess.ObjectBinding {
	public class DataLoadingEventArgs : EventArgs {
		public DataLoadingEventArgs() { }
		public string DataSourceComponentName { get; }
		public string DataSourceName { get; }
		public IEnumerable<IParameter> Parameters { get; }
		public object Data { get; set; }
		public bool OverwriteDataSourceProperty { get; set; }
	}
}
