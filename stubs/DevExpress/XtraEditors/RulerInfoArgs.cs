// Stand-in for DevExpress.XtraEditors.RulerInfoArgs: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraEditors {
	public class RulerInfoArgs {
	}
}
