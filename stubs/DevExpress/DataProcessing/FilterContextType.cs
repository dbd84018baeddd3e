// Stand-in for DevExpress.DataProcessing.FilterContextType: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public class FilterContextType {
	}
}
