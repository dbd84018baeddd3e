// Stand-in for DevExpress.DataProcessing.UnderlyingDataQuery: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public class UnderlyingDataQuery<T> {
	}
}
