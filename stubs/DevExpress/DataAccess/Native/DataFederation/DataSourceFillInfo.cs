// Stand-in for DevExpress.DataAccess.Native.DataFederation.DataSourceFillInfo: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public class DataSourceFillInfo {
	}
}
