// Stand-in for DevExpress.DataAccess.DataFederation.Source: a named data source member that a federation query reads.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.DataFederation {
	public class Source {
		public string Name { get; set; }
		public object DataSource { get; set; }
		public string DataMember { get; set; }
	}
}
