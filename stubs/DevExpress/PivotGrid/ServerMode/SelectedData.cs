// Stand-in for DevExpress.PivotGrid.ServerMode.SelectedData: the members the parts call.
using System;
using System.Collections.Generic;
using DevExpress.DataAccess.Native;
namespace DevExpress.PivotGrid.ServerMode {
	public class SelectedData {
		public SelectStatementResult[] ResultSet { get; set; }
	}
}
