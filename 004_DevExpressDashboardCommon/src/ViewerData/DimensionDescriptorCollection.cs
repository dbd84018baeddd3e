// Own type of DashboardCommon, missing from the fragment: the dimensions of an axis.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.ViewerData {
	public class DimensionDescriptorCollection {
	}
}
