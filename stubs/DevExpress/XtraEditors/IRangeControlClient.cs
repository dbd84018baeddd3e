// Stand-in for DevExpress.XtraEditors.IRangeControlClient: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraEditors {
	public interface IRangeControlClient {
	}
}
