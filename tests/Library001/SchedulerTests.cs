// Tests of part 001 (XtraScheduler fragment): work-hour visibility, tab area hiding of narrow
// tabs, the agenda's one row per day of a multi-day appointment, and the agenda's next/previous
// day commands.
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Drawing.Internal;
using DevExpress.XtraScheduler.Native;
using Xunit;

namespace Tests.Library001 {
	public class SchedulerTests {
		static readonly DateTime Monday = new DateTime(2026, 3, 2);

		class Tab : SchedulerHeaderTab {
			public Tab(BaseHeaderAppearance appearance, string caption) : base(appearance) { Caption = caption; }
			protected internal override SchedulerHeaderContentLayoutCalculator CreateContentLayoutCalculator(SchedulerHeaderPreliminaryLayoutResult preliminaryResult) {
				return new SchedulerHeaderTabContentLayoutCalculator(this, preliminaryResult);
			}
		}

		[Fact]
		public void WorkHourScaleShowsOnlyWorkTimeAndWrapsMidnight() {
			SchedulerControl control = new SchedulerControl();
			control.TimelineView.WorkTime = new TimeOfDayInterval(TimeSpan.FromHours(9), TimeSpan.FromHours(18));
			TimeScaleWorkHour scale = new TimeScaleWorkHour(control);
			int[] day = Enumerable.Range(0, 24).Where(h => scale.IsDateVisible(Monday.AddHours(h))).ToArray();
			Assert.Equal(Enumerable.Range(9, 9), day);
			control.TimelineView.WorkTime = new TimeOfDayInterval(TimeSpan.FromHours(22), TimeSpan.FromHours(6));
			int[] night = Enumerable.Range(0, 24).Where(h => scale.IsDateVisible(Monday.AddHours(h))).ToArray();
			Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 22, 23 }, night);
			Assert.False(new TimeScaleWorkDay(control).IsDateVisible(Monday.AddDays(5)));
			Assert.True(new TimeScaleWorkDay(null).IsDateVisible(Monday.AddDays(5)));
		}

		[Fact]
		public void TabAreaHidesTabsThatWouldBeNarrowerThan40Pixels() {
			BaseHeaderAppearance appearance = new BaseHeaderAppearance();
			TabArea area = new TabArea(appearance) { Bounds = new Rectangle(0, 0, 100, 22) };
			foreach (string caption in new[] { "Ms Berger", "Mr Okafor", "Room 12", "Gym", "Library" })
				area.HeaderTabs.Add(new Tab(appearance, caption));
			TabAreaFlatPainter painter = new TabAreaFlatPainter(false, new SchedulerHeaderTabPainter(false));
			SchedulerHeaderPreliminaryLayoutResult preliminary = area.CalculateHeaderPreliminaryLayout(GraphicsCachePool.GetCache(), painter);
			area.CalcLayout(GraphicsCachePool.GetCache(), preliminary);
			Assert.Equal(new[] { true, true, false, false, false }, area.HeaderTabs.Select(t => t.IsVisible).ToArray());
			Assert.All(area.HeaderTabs.Take(2), t => Assert.True(t.Bounds.Width >= 40));
			Assert.True(area.HeaderTabs[1].Bounds.Right <= 100);
		}

		[Fact]
		public void AgendaGivesAMultiDayAppointmentOneRowPerDay() {
			SchedulerControl control = new SchedulerControl();
			AgendaViewInfo viewInfo = new AgendaViewInfo(control.AgendaView);
			viewInfo.PreliminaryLayoutResult.CellContainers.Add(new SchedulerViewCellContainer());
			AppointmentBaseCollection appointments = new AppointmentBaseCollection {
				new Appointment(Monday.AddHours(8), Monday.AddHours(9), "one day"),
				new Appointment(Monday.AddDays(1).AddHours(14), Monday.AddDays(4).AddHours(12), "trip"),
				new Appointment(Monday.AddDays(6).AddHours(18), Monday.AddDays(9), "past the week"),
			};
			new AgendaViewAppointmentsCalculator().CalculateAppointmentViewInfos(appointments, new TimeInterval(Monday, Monday.AddDays(7)), new TimeZoneHelper(), viewInfo, viewInfo.PreliminaryLayoutResult);
			var rows = viewInfo.PreliminaryLayoutResult.AgendaAppointmentViewInfos;
			Assert.Equal(new[] { 3, 4, 5, 6 }, rows.Where(r => r.Appointment.Subject == "trip").Select(r => r.Date.Day).ToArray());
			Assert.Equal(new[] { 8 }, rows.Where(r => r.Appointment.Subject == "past the week").Select(r => r.Date.Day).ToArray());
			Assert.Equal(Monday.AddDays(2), rows.First(r => r.Date.Day == 4).Interval.Start);
			Assert.Equal(6, viewInfo.CellContainers[0].AppointmentViewInfos.Count);
		}
		[Fact]
		public void AgendaDayCommandsMoveTheSelectionAndShiftTheVisibleWeek() {
			SchedulerControl control = new SchedulerControl();
			TimeIntervalCollection visible = control.AgendaView.InnerView.InnerVisibleIntervals;
			visible.Add(new TimeInterval(Monday, Monday.AddDays(7)));
			control.Selection.Interval = new TimeInterval(Monday.AddDays(5), Monday.AddDays(6));
			new AgendaViewMoveNextInterval(control).Execute();
			Assert.Equal(new TimeInterval(Monday.AddDays(6), Monday.AddDays(7)), control.Selection.Interval);
			Assert.Equal(Monday, visible[0].Start);
			new AgendaViewMoveNextInterval(control).Execute();
			Assert.Equal(Monday.AddDays(7), control.Selection.Interval.Start);
			Assert.Equal(Monday.AddDays(1), visible[0].Start);
			new AgendaViewMovePrevInterval(control).Execute();
			Assert.Equal(Monday.AddDays(6), control.Selection.Interval.Start);
		}
	}
}
