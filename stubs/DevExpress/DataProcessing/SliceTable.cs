// Stand-in for DevExpress.DataProcessing.SliceTable: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public class SliceTable {
	}
}
