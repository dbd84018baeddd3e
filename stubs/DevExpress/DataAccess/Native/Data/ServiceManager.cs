// Stand-in for DevExpress.DataAccess.Native.Data.ServiceManager: a container of services (added, removed, looked up by type).
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Data {
	public class ServiceManager : System.ComponentModel.Design.ServiceContainer {
	}
}
