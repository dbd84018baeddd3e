// Stand-in for DevExpress.DataAccess.Native.ColumnarData: the members the parts call.
using System;
using System.Collections.Generic;
using System.Collections;
namespace DevExpress.DataAccess.Native {
	public class ColumnarData {
		public ColumnarDataColumn[] Schema { get; set; }
		public IList[] Lists { get; set; }
	}
}
