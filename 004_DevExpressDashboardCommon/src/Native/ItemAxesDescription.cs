// Own type of DashboardCommon, missing from the fragment: counts of dimensions on the axes of an item.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public class ItemAxesDescription {
	}
}
