// Own type of DashboardCommon, missing from the fragment: an axis with its dimensions.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public class DimensionAxis {
	}
}
