// Stand-in for DevExpress.DataAccess.DateTimePeriod: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess {
	public class DateTimePeriod {
	}
}
