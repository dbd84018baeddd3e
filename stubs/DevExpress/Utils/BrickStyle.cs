// Stand-in for DevExpress.Utils.BrickStyle: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Utils {
	public class BrickStyle {
	}
}
