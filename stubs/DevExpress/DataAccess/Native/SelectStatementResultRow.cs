// Stand-in for DevExpress.DataAccess.Native.SelectStatementResultRow: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native {
	public class SelectStatementResultRow {
		public object[] Values { get; set; }
	}
}
