// Own type of DashboardCommon, missing from the fragment: a date-time range.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public class DateTimeInterval {
	}
}
