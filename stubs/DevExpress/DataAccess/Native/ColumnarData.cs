// Stand-in for DevExpress.DataAccess.Native.ColumnarData: the members the parts call.
using System;
using System.Collections.Generic;
using System.Collections;
namespace DevExpress.DataAccess.Native {
	public class ColumnarData {
		public ColumnarData() { }
		// A data set with the given columns and no rows.
		public ColumnarData(ColumnarDataColumn[] schema) {
			Schema = schema;
			Lists = new IList[schema.Length];
			for(int i = 0; i < schema.Length; i++) Lists[i] = new ArrayList();
		}
		public ColumnarDataColumn[] Schema { get; set; }
		public IList[] Lists { get; set; }
	}
}
