// Stand-in for DevExpress.DataAccess.DateTimePeriodCollection: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess {
	public class DateTimePeriodCollection {
	}
}
