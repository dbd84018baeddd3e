// Stand-in for DevExpress.XtraEditors.IRangeControl: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraEditors {
	public interface IRangeControl {
	}
}
