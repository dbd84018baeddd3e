// Stand-in for DevExpress.DataAccess.Native.Data.ServiceManager: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Data {
	public class ServiceManager {
	}
}
