// Short example of part 001 (XtraScheduler fragment). It drives the fragment's own logic from a
// caller's side and prints what it computed:
//  1. TimeScaleWorkHour / TimeScaleWorkDay decide which hours and days are visible;
//  2. TabAreaContentLayoutCalculator shares the tab row between resource tabs and hides tabs
//     that would be narrower than 40 px;
//  3. AgendaViewAppointmentsCalculator gives a multi-day appointment one agenda row per day, and
//     AgendaAppointmentContentLayoutCalculator writes each row's time text;
//  4. the agenda commands move the selected day and select the next agenda row.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Drawing.Internal;
using DevExpress.XtraScheduler.Native;

namespace SchedulerExample {
	// A resource tab laid out by the fragment's tab content calculator.
	class ResourceTab : SchedulerHeaderTab {
		public ResourceTab(BaseHeaderAppearance appearance, string caption) : base(appearance) { Caption = caption; }
		protected override SchedulerHeaderContentLayoutCalculator CreateContentLayoutCalculator(SchedulerHeaderPreliminaryLayoutResult preliminaryResult) {
			return new SchedulerHeaderTabContentLayoutCalculator(this, preliminaryResult);
		}
	}

	static class Program {
		static readonly DateTime Monday = new DateTime(2026, 3, 2);

		static void Main() {
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			SchedulerControl control = new SchedulerControl();
			TimeScales(control);
			TabArea(new[] { "Ms Berger", "Mr Okafor", "Room 12", "Gym" }, 240);
			TabArea(new[] { "Ms Berger", "Mr Okafor", "Room 12", "Gym", "Library" }, 100);
			AgendaViewInfo agenda = Agenda(control);
			AgendaCommands(control, agenda);
		}

		static void TimeScales(SchedulerControl control) {
			Console.WriteLine("== Work-hour and work-day time scales");
			control.TimelineView.WorkTime = new TimeOfDayInterval(TimeSpan.FromHours(8.5), TimeSpan.FromHours(17));
			TimeScaleWorkHour hours = new TimeScaleWorkHour(control);
			Console.WriteLine("{0}: work time 08:30-17:00, visible hours: {1}", hours.DisplayName, VisibleHours(hours));
			Console.WriteLine("  next visible hour after Mon 16:00: {0:ddd HH:mm}", hours.GetNextDate(Monday.AddHours(16)));
			control.TimelineView.WorkTime = new TimeOfDayInterval(TimeSpan.FromHours(22), TimeSpan.FromHours(6));
			Console.WriteLine("  night shift 22:00-06:00, visible hours: {0}", VisibleHours(hours));
			Console.WriteLine("  without a control, visible hours: {0}", VisibleHours(new TimeScaleWorkHour(null)).Split(' ').Length);

			TimeScaleWorkDay days = new TimeScaleWorkDay(control);
			Console.WriteLine("{0}: {1}", days.DisplayName, string.Join(" ", Enumerable.Range(0, 7).Select(i => Monday.AddDays(i)).Select(d => d.ToString("ddd") + (days.IsDateVisible(d) ? "+" : "-"))));
			Console.WriteLine("  next visible day after Fri: {0:ddd dd MMM}", days.GetNextDate(Monday.AddDays(4)));
			control.WorkDays.Add(WeekDays.Saturday);
			Console.WriteLine("  with Saturday added, next after Fri: {0:ddd dd MMM}", days.GetNextDate(Monday.AddDays(4)));
			Console.WriteLine("  without a control, Sunday visible: {0}", new TimeScaleWorkDay(null).IsDateVisible(Monday.AddDays(6)));
			Console.WriteLine();
		}

		static string VisibleHours(TimeScaleWorkHour scale) {
			return string.Join(" ", Enumerable.Range(0, 24).Where(h => scale.IsDateVisible(Monday.AddHours(h))));
		}

		static void TabArea(string[] captions, int width) {
			Console.WriteLine("== Tab area {0} px wide, {1} resource tabs (second one selected)", width, captions.Length);
			BaseHeaderAppearance appearance = new BaseHeaderAppearance();
			TabArea area = new TabArea(appearance) { Bounds = new Rectangle(0, 0, width, 22) };
			foreach (string caption in captions)
				area.HeaderTabs.Add(new ResourceTab(appearance, caption));
			area.HeaderTabs[1].IsSelected = true;
			TabAreaFlatPainter painter = new TabAreaFlatPainter(false, new SchedulerHeaderTabPainter(false));
			GraphicsCache cache = GraphicsCachePool.GetCache();
			SchedulerHeaderPreliminaryLayoutResult preliminary = area.CalculateHeaderPreliminaryLayout(cache, painter);
			area.CalcLayout(cache, preliminary);
			TabAreaPreliminaryLayoutResult tabsResult = (TabAreaPreliminaryLayoutResult)preliminary;
			for (int i = 0; i < area.HeaderTabs.Count; i++) {
				SchedulerHeaderTab tab = area.HeaderTabs[i];
				int desired = tab.CalcDesiredWidth(cache, tabsResult.TabsPreliminaryResults[i]);
				if (tab.IsVisible)
					Console.WriteLine("  {0,-10} desired {1,3} px -> x {2,3} width {3,3}{4}", tab.Caption, desired, tab.Bounds.X, tab.Bounds.Width, tab.IsSelected ? " (selected, grown)" : "");
				else
					Console.WriteLine("  {0,-10} hidden", tab.Caption);
			}
			Console.WriteLine();
		}

		static AgendaViewInfo Agenda(SchedulerControl control) {
			Console.WriteLine("== Agenda rows for the week of {0:dd MMM yyyy}", Monday);
			AgendaViewInfo viewInfo = new AgendaViewInfo(control.AgendaView);
			viewInfo.PreliminaryLayoutResult.CellContainers.Add(new SchedulerViewCellContainer());
			AppointmentBaseCollection appointments = new AppointmentBaseCollection {
				new Appointment(Monday.AddHours(8), Monday.AddHours(9), "Staff meeting"),
				new Appointment(Monday.AddDays(1).AddHours(14), Monday.AddDays(4).AddHours(12), "School trip"),
				new Appointment(Monday.AddDays(6).AddHours(18), Monday.AddDays(9), "Exam week"),
			};
			TimeInterval week = new TimeInterval(Monday, Monday.AddDays(7));
			new AgendaViewAppointmentsCalculator().CalculateAppointmentViewInfos(appointments, week, new TimeZoneHelper(), viewInfo, viewInfo.PreliminaryLayoutResult);
			AgendaAppointmentContentLayoutCalculator content = new AgendaAppointmentContentLayoutCalculator(viewInfo, new AppointmentPainter(false));
			foreach (AgendaAppointmentViewInfo row in viewInfo.PreliminaryLayoutResult.AgendaAppointmentViewInfos) {
				content.CalculateContentLayout(row);
				Console.WriteLine("  {0:ddd dd}  {1,-14} {2,-8} {3}{4}", row.Date, row.DisplayText, row.Time, row.HasStartContinueItem ? "<- " : "", row.HasEndContinueItem ? "->" : "");
			}
			Console.WriteLine("  rows in the cell container: {0}", viewInfo.CellContainers[0].AppointmentViewInfos.Count);
			Console.WriteLine();
			return viewInfo;
		}

		static void AgendaCommands(SchedulerControl control, AgendaViewInfo agenda) {
			Console.WriteLine("== Agenda commands");
			control.AgendaView.InnerView.InnerVisibleIntervals.Add(new TimeInterval(Monday, Monday.AddDays(7)));
			control.Selection.Interval = new TimeInterval(Monday.AddDays(5), Monday.AddDays(6));
			for (int i = 0; i < 2; i++) {
				new AgendaViewMoveNextInterval(control).Execute();
				Console.WriteLine("  next day: selection {0:ddd dd}, visible {1:dd MMM}-{2:dd MMM}", control.Selection.Interval.Start,
					control.AgendaView.InnerView.InnerVisibleIntervals[0].Start, control.AgendaView.InnerView.InnerVisibleIntervals[0].End);
			}
			new AgendaViewMovePrevInterval(control).Execute();
			Console.WriteLine("  previous day: selection {0:ddd dd}", control.Selection.Interval.Start);
			for (int i = 0; i < 3; i++) {
				new AgendaViewSelectNextAppointmentCommand(control).Execute();
				Appointment selected = control.SelectedAppointments.FirstOrDefault();
				Console.WriteLine("  select next appointment: {0} (row of {1:ddd dd})", selected != null ? selected.Subject : "(none)", agenda.SelectedRow.Date);
			}
			new AgendaViewSelectPrevAppointment(control).Execute();
			Console.WriteLine("  select previous appointment: {0} (row of {1:ddd dd})", control.SelectedAppointments[0].Subject, agenda.SelectedRow.Date);
		}
	}
}
