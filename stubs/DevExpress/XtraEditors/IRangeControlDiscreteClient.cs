// Stand-in for DevExpress.XtraEditors.IRangeControlDiscreteClient: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraEditors {
	public interface IRangeControlDiscreteClient {
	}
}
