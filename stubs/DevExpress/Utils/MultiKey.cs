// Stand-in for DevExpress.Utils.MultiKey: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Utils {
	public class MultiKey {
	}
}
