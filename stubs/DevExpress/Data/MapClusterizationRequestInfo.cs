// Stand-in for DevExpress.Data.MapClusterizationRequestInfo: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data {
	public class MapClusterizationRequestInfo {
	}
}
