// Stand-in for DevExpress.XtraEditors.RangeControlPaintEventArgs: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraEditors {
	public class RangeControlPaintEventArgs {
	}
}
