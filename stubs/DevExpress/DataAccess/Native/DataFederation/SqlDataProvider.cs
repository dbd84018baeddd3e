// Stand-in for DevExpress.DataAccess.Native.DataFederation.SqlDataProvider: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public class SqlDataProvider {
	}
}
