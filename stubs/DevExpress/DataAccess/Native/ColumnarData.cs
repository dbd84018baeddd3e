// Stand-in for DevExpress.DataAccess.Native.ColumnarData: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native {
	public class ColumnarData {
	}
}
