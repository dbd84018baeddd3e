// Stand-in for DevExpress.DataAccess.EntityFramework.BeforeFillEventArgs: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.EntityFramework {
	public class BeforeFillEventArgs {
	}
}
