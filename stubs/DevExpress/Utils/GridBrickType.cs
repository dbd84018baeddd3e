// Stand-in for DevExpress.Utils.GridBrickType: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Utils {
	public class GridBrickType {
	}
}
