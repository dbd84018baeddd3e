// Stand-in for DevExpress.Data.Filtering.ServerModeColumnModel: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public class ServerModeColumnModel {
		public string Name { get; set; }
		public string Alias { get; set; }
		public string TableName { get; set; }
		public string TableAlias { get; set; }
		public System.Type DataType { get; set; }
	}
}
