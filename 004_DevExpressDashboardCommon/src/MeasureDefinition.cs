// Own type of DashboardCommon, missing from the fragment: identifies a measure by data member and summary type.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class MeasureDefinition {
	}
}
