/*
 * Time units, from millisecond to year, for timescale divisions.
 */
namespace DevExpress.XtraGantt {
	public enum GanttTimescaleUnit {
		Millisecond,
		Second,
		Minute,
		Hour,
		Day,
		Week,
		Month,
		Quarter,
		HalfYear,
		Year
	}
}
