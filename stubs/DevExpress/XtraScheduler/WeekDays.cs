// Stand-in for DevExpress.XtraScheduler.WeekDays: day flags.
using System;
namespace DevExpress.XtraScheduler {
	[Flags]
	public enum WeekDays {
		Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64,
		WeekendDays = Sunday | Saturday,
		WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday,
		EveryDay = WeekendDays | WorkDays
	}
}
