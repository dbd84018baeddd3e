// Stand-in for DevExpress.XtraReports.UI.XRLabel: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraReports.UI {
	public class XRLabel {
	}
}
