// Stand-in for DevExpress.XtraPrinting.Native.BrickStringFormat: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraPrinting.Native {
	public class BrickStringFormat {
	}
}
