// Own type of DashboardCommon, missing from the fragment: arguments of grid cell custom drawing.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Viewer {
	public class GridCustomDrawCellEventArgsBase : EventArgs {
	}
}
