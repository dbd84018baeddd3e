// Stand-in for DevExpress.Data.ValueComparer: compares values.
using System;
using System.Collections.Generic;
namespace DevExpress.Data {
	public class ValueComparer {
		public virtual int Compare(object x, object y) { return default(int); }
	}
}
