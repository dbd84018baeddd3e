// Own type of DashboardCommon, missing from the fragment: an item with an argument dimension and date-time periods (the periods and the default one).
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public interface ISupportDateTimePeriods {
		Dimension Argument { get; }
		DashboardItem DashboardItem { get; }
		DateTimePeriodCollection DateTimePeriods { get; }
		string DefaultDateTimePeriodName { get; }
	}
}
