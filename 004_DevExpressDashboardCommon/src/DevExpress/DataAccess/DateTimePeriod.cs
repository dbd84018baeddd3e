using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess {
	public class DateTimePeriod {
	}
}
