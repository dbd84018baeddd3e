// Own type of DashboardCommon, missing from the fragment: identifies a dimension by data member and group interval.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class DimensionDefinition {
	}
}
