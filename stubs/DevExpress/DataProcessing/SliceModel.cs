// Stand-in for DevExpress.DataProcessing.SliceModel: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public class SliceModel {
	}
}
