/*
 * Picks the concrete scale for a range filter from the argument's chart type, then by grouping
 * interval for dates or by value type for integers. Invalid client data, or a combination no case
 * covers, gives null, and callers must handle that. Otherwise the interval-values flag is copied
 * onto the new scale.
 */
using System;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Viewer {
	public static class RangeClientHelper {
		public static IRangeClientScale CreateScale(RangeControlClientData clientData, bool useIntervalValues) {
			IRangeClientScale scale = null;
			if(clientData.IsValid) {
				DevExpress.DashboardCommon.ViewModel.RangeFilterArgumentViewModel viewModel = clientData.ArgumentViewModel;
				RangeClientScaleData scaleData = clientData.ScaleData;
				DevExpress.DashboardCommon.Native.DescriptorValueType type = clientData.DataType;
				switch(viewModel.Type) {
					// String arguments get a numeric scale: long values use the long scale, and
					// every other type uses the year-integer scale.
					case ChartArgumentType.String:
						if(type == DevExpress.DashboardCommon.Native.DescriptorValueType.Long)
							scale = new LongRangeClientScale(scaleData);
						else
							scale = new YearIntRangeClientScale(scaleData);
						break;
					case ChartArgumentType.DateTime:
						switch(viewModel.DateTimeGroupInterval) {
							case DateTimeGroupInterval.Year:
								scale = new YearDateTimeRangeClientScale(scaleData);
								break;
							case DateTimeGroupInterval.MonthYear:
								scale = new MonthYearRangeClientScale(scaleData);
								break;
							case DateTimeGroupInterval.QuarterYear:
								scale = new QuarterYearRangeClientScale(scaleData);
								break;
							case DateTimeGroupInterval.DayMonthYear:
								scale = new DayMonthYearRangeClientScale(scaleData);
								break;
							// Any grouping not listed above falls back to the continuous
							// exact-date scale.
							default:
								scale = new ExactDateRangeClientScale(scaleData);
								break;
						}
						break;
					case ChartArgumentType.Integer:
						// Time span values take priority over the integer width. Each unsigned
						// type shares the scale of the signed type of the same size, and an
						// integer type not listed leaves the scale null.
						if(scaleData.IsTimeSpanValues)
							scale = new TimeSpanRangeClientScale(scaleData);
						else {
							switch(type) {
								case DevExpress.DashboardCommon.Native.DescriptorValueType.Integer:
								case DevExpress.DashboardCommon.Native.DescriptorValueType.UInteger:
									scale = new IntRangeClientScale(scaleData);
									break;
								case DevExpress.DashboardCommon.Native.DescriptorValueType.Short:
								case DevExpress.DashboardCommon.Native.DescriptorValueType.UShort:
									scale = new ShortRangeClientScale(scaleData);
									break;
								case DevExpress.DashboardCommon.Native.DescriptorValueType.Long:
								case DevExpress.DashboardCommon.Native.DescriptorValueType.ULong:
									scale = new LongRangeClientScale(scaleData);
									break;
								case DevExpress.DashboardCommon.Native.DescriptorValueType.Byte:
									scale = new ByteRangeClientScale(scaleData);
									break;
							}
						}
						break;
					case ChartArgumentType.Decimal:
						scale = new DecimalRangeClientScale(scaleData);
						break;
					case ChartArgumentType.Double:
						scale = new DoubleRangeClientScale(scaleData);
						break;
					case ChartArgumentType.Float:
						scale = new FloatRangeClientScale(scaleData);
						break;
				}
			}
			// Needed because every unmatched case above leaves the scale null.
			if(scale != null)
				scale.UseIntervalValues = useIntervalValues;
			return scale;
		}
	}
}
