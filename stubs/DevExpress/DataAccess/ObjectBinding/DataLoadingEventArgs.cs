// Stand-in for DevExpress.DataAccess.ObjectBinding.DataLoadingEventArgs: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.ObjectBinding {
	public class DataLoadingEventArgs {
	}
}
