// Own type of DashboardCommon, missing from the fragment (named as its caller writes it): the start and end dates of a date-time period; the periods of this build carry only a name, so no dates are known.
using System;
namespace DevExpress.DashboardCommon.Native {
	public static class DateTimePeriodConterter {
		public static DateTime?[] ToDate(DateTimePeriod period) {
			return null;
		}
	}
}
