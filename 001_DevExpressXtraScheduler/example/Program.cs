// Short example of part 001 (XtraScheduler fragment). It drives the fragment's own logic from a
// caller's side and prints what it computed:
//  1. TimeScaleWorkHour / TimeScaleWorkDay decide which hours and days are visible;
//  2. TabAreaContentLayoutCalculator shares the tab row between resource tabs and hides tabs
//     that would be narrower than 40 px;
//  3. AgendaViewAppointmentsCalculator gives a multi-day appointment one agenda row per day, and
//     AgendaAppointmentContentLayoutCalculator writes each row's time text;
//  4. the agenda commands move the selected day and select the next agenda row; the open
//     next/previous appointment, resource tab switch and timeline selection commands run too;
//  5. the month and timeline final layout calculators place appointments in their cells (rows
//     that do not fit become more buttons), and the drag-drop test service drags one;
//  6. options and appearances raise their change events, reset and copy.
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
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal.Implementation;

namespace SchedulerExample {
	// A resource tab laid out by the fragment's tab content calculator.
	class ResourceTab : SchedulerHeaderTab {
		public ResourceTab(BaseHeaderAppearance appearance, string caption) : base(appearance) { Caption = caption; }
		/// <summary>
		/// Returns a new content calculator bound to this tab and to the preliminary result that
		/// the tab area hands it for this tab.
		/// </summary>
		protected override SchedulerHeaderContentLayoutCalculator CreateContentLayoutCalculator(SchedulerHeaderPreliminaryLayoutResult preliminaryResult) {
			return new SchedulerHeaderTabContentLayoutCalculator(this, preliminaryResult);
		}
	}

	// The month view info of this host makes the part's month more-buttons calculator.
	class MonthInfo : MonthViewInfo {
		public MonthInfo(MonthView view) : base(view) { }
		/// <summary>
		/// MonthLayout builds its view info as this type, so any call to
		/// CreateMoreButtonsCalculator on that view info gets a MonthViewMoreButtonsCalculator
		/// bound to it.
		/// </summary>
		public override MoreButtonsCalculator CreateMoreButtonsCalculator() { return new MonthViewMoreButtonsCalculator(this); }
	}

	// The edit form of this host: open while the open next/previous commands run.
	class EditFormState : ISchedulerStateService {
		/// <summary>
		/// OtherCommands registers one instance as the control's ISchedulerStateService and flips
		/// this flag between two runs of OpenNextAppointmentCommand. That way the same command is
		/// seen once with the form closed and once with it open.
		/// </summary>
		public bool IsModalFormOpened { get; set; }
	}

	static class Program {
		/// <summary>
		/// Every section offsets its dates from this fixed Monday, so the day names and hours
		/// printed stay the same from run to run.
		/// </summary>
		static readonly DateTime Monday = new DateTime(2026, 3, 2);

		static void Main() {
			// The invariant culture fixes the ddd and MMM names and the number formats printed
			// below, whatever the machine's locale is.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			// The sections share this one control in order. TimeScales changes its work time and
			// work days, and later sections replace its DataStorage, selection and ActiveView, so
			// moving or dropping a call changes what the following sections start from.
			SchedulerControl control = new SchedulerControl();
			TimeScales(control);
			// The two widths compare a roomy row with a crowded one: 240 px over four tabs is a 60
			// px share each, while 100 px over five tabs is only 20 px each.
			TabArea(new[] { "Ms Berger", "Mr Okafor", "Room 12", "Gym" }, 240);
			TabArea(new[] { "Ms Berger", "Mr Okafor", "Room 12", "Gym", "Library" }, 100);
			// The agenda view info returned here is passed to AgendaCommands, which reads its
			// SelectedRow, so Agenda has to run first.
			AgendaViewInfo agenda = Agenda(control);
			AgendaCommands(control, agenda);
			OtherCommands(control);
			MonthLayout(control);
			TimelineLayout(control);
			OptionsAndAppearances();
		}

		static void TimeScales(SchedulerControl control) {
			Console.WriteLine("== Work-hour and work-day time scales");
			// The work time is set before the scale is built. The same scale object is queried
			// again later, without being rebuilt, after the work time changes.
			control.TimelineView.WorkTime = new TimeOfDayInterval(TimeSpan.FromHours(8.5), TimeSpan.FromHours(17));
			TimeScaleWorkHour hours = new TimeScaleWorkHour(control);
			Console.WriteLine("{0}: work time 08:30-17:00, visible hours: {1}", hours.DisplayName, VisibleHours(hours));
			Console.WriteLine("  next visible hour after Mon 16:00: {0:ddd HH:mm}", hours.GetNextDate(Monday.AddHours(16)));
			// This night shift ends before it starts, so it wraps past midnight.
			control.TimelineView.WorkTime = new TimeOfDayInterval(TimeSpan.FromHours(22), TimeSpan.FromHours(6));
			Console.WriteLine("  night shift 22:00-06:00, visible hours: {0}", VisibleHours(hours));
			// A scale built with a null control is queried too. Only the number of visible hours
			// is printed, counted by splitting the space-joined list.
			Console.WriteLine("  without a control, visible hours: {0}", VisibleHours(new TimeScaleWorkHour(null)).Split(' ').Length);

			TimeScaleWorkDay days = new TimeScaleWorkDay(control);
			// Each of the seven days from Monday prints as its short name followed by + when
			// IsDateVisible holds and - when it does not; a visible Monday prints as Mon+.
			Console.WriteLine("{0}: {1}", days.DisplayName, string.Join(" ", Enumerable.Range(0, 7).Select(i => Monday.AddDays(i)).Select(d => d.ToString("ddd") + (days.IsDateVisible(d) ? "+" : "-"))));
			// Monday plus four days is Friday. The same query is repeated after Saturday is added,
			// on the unchanged days object.
			Console.WriteLine("  next visible day after Fri: {0:ddd dd MMM}", days.GetNextDate(Monday.AddDays(4)));
			// This adds Saturday to the shared control's WorkDays for good, so every later section
			// sees Saturday as a work day.
			control.WorkDays.Add(WeekDays.Saturday);
			Console.WriteLine("  with Saturday added, next after Fri: {0:ddd dd MMM}", days.GetNextDate(Monday.AddDays(4)));
			Console.WriteLine("  without a control, Sunday visible: {0}", new TimeScaleWorkDay(null).IsDateVisible(Monday.AddDays(6)));
			Console.WriteLine();
		}

		static string VisibleHours(TimeScaleWorkHour scale) {
			// Hours 0 to 23 of Monday are tested one by one, and the visible ones are joined with
			// spaces. If only 9, 10 and 11 passed, the result would be "9 10 11".
			return string.Join(" ", Enumerable.Range(0, 24).Where(h => scale.IsDateVisible(Monday.AddHours(h))));
		}

		static void TabArea(string[] captions, int width) {
			Console.WriteLine("== Tab area {0} px wide, {1} resource tabs (second one selected)", width, captions.Length);
			BaseHeaderAppearance appearance = new BaseHeaderAppearance();
			// The tab row is 22 px high and as wide as the caller asks, and the tabs are laid out
			// inside these bounds.
			TabArea area = new TabArea(appearance) { Bounds = new Rectangle(0, 0, width, 22) };
			foreach (string caption in captions)
				area.HeaderTabs.Add(new ResourceTab(appearance, caption));
			// Index 1 needs at least two captions; both calls pass four or five.
			area.HeaderTabs[1].IsSelected = true;
			// The same painter measures the area, lays it out and then draws it, so layout and
			// drawing use the same painter.
			TabAreaFlatPainter painter = new TabAreaFlatPainter(false, new SchedulerHeaderTabPainter(false));
			GraphicsCache cache = GraphicsCachePool.GetCache();
			// The preliminary pass must run before CalcLayout, which takes its result. The loop
			// below casts that result to TabAreaPreliminaryLayoutResult to reach each tab's own
			// entry by index.
			SchedulerHeaderPreliminaryLayoutResult preliminary = area.CalculateHeaderPreliminaryLayout(cache, painter);
			area.CalcLayout(cache, preliminary);
			TabAreaPreliminaryLayoutResult tabsResult = (TabAreaPreliminaryLayoutResult)preliminary;
			for (int i = 0; i < area.HeaderTabs.Count; i++) {
				SchedulerHeaderTab tab = area.HeaderTabs[i];
				// The desired width is worked out again only for printing, from the tab's
				// preliminary entry at the same index, so it can be set beside the width the
				// layout gave the tab.
				int desired = tab.CalcDesiredWidth(cache, tabsResult.TabsPreliminaryResults[i]);
				if (tab.IsVisible)
					Console.WriteLine("  {0,-10} desired {1,3} px -> x {2,3} width {3,3}{4}", tab.Caption, desired, tab.Bounds.X, tab.Bounds.Width, tab.IsSelected ? " (selected, grown)" : "");
				else
					Console.WriteLine("  {0,-10} hidden", tab.Caption);
			}
			// The bitmap is 30 px high, which leaves 8 px below the 22 px area bounds.
			using (Bitmap bitmap = new Bitmap(width, 30))
			using (Graphics graphics = Graphics.FromImage(bitmap)) {
				// Drawing uses a new GraphicsCache over the bitmap's Graphics, not the pooled
				// cache that did the measuring. Null is passed as the last argument.
				painter.Draw(new GraphicsCache(graphics), area, null);
				// The width is part of the file name, so the two runs write separate images to the
				// temp folder.
				string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "scheduler-example-tabs-" + width + ".png");
				bitmap.Save(path);
				Console.WriteLine("  painted to {0}", path);
			}
			Console.WriteLine();
		}

		static AgendaViewInfo Agenda(SchedulerControl control) {
			Console.WriteLine("== Agenda rows for the week of {0:dd MMM yyyy}", Monday);
			AgendaViewInfo viewInfo = new AgendaViewInfo(control.AgendaView);
			// A single empty cell container is added before calculating, because the rows are
			// counted at the end through CellContainers[0].
			viewInfo.PreliminaryLayoutResult.CellContainers.Add(new SchedulerViewCellContainer());
			// There are three appointments. The first falls inside Monday, the second runs from
			// Tuesday 14:00 to Friday 12:00, and the third starts on Sunday at 18:00 and runs past
			// the week's end, so the week interval cuts it off.
			AppointmentBaseCollection appointments = new AppointmentBaseCollection {
				new Appointment(Monday.AddHours(8), Monday.AddHours(9), "Staff meeting"),
				new Appointment(Monday.AddDays(1).AddHours(14), Monday.AddDays(4).AddHours(12), "School trip"),
				new Appointment(Monday.AddDays(6).AddHours(18), Monday.AddDays(9), "Exam week"),
			};
			// The week runs from Monday 00:00 up to the next Monday 00:00.
			TimeInterval week = new TimeInterval(Monday, Monday.AddDays(7));
			new AgendaViewAppointmentsCalculator().CalculateAppointmentViewInfos(appointments, week, new TimeZoneHelper(), viewInfo, viewInfo.PreliminaryLayoutResult);
			AgendaAppointmentContentLayoutCalculator content = new AgendaAppointmentContentLayoutCalculator(viewInfo, new AppointmentPainter(false));
			foreach (AgendaAppointmentViewInfo row in viewInfo.PreliminaryLayoutResult.AgendaAppointmentViewInfos) {
				// Each row's Time is read only after CalculateContentLayout has run on that row.
				content.CalculateContentLayout(row);
				// The last two columns print "<- " for a start continue item and "->" for an end
				// continue item, so a row with both flags ends in "<- ->".
				Console.WriteLine("  {0:ddd dd}  {1,-14} {2,-8} {3}{4}", row.Date, row.DisplayText, row.Time, row.HasStartContinueItem ? "<- " : "", row.HasEndContinueItem ? "->" : "");
			}
			Console.WriteLine("  rows in the cell container: {0}", viewInfo.CellContainers[0].AppointmentViewInfos.Count);
			Console.WriteLine();
			return viewInfo;
		}

		static void AgendaCommands(SchedulerControl control, AgendaViewInfo agenda) {
			Console.WriteLine("== Agenda commands");
			// The week is added as the agenda's visible interval first. This gives the move
			// commands an interval to shift and lets the print read InnerVisibleIntervals[0].
			control.AgendaView.InnerView.InnerVisibleIntervals.Add(new TimeInterval(Monday, Monday.AddDays(7)));
			// The selection starts on Saturday (Monday plus five days) and is one day long.
			control.Selection.Interval = new TimeInterval(Monday.AddDays(5), Monday.AddDays(6));
			// Two next-day moves run, then one previous-day move. Each print shows the selection
			// start and the first visible interval after the move.
			for (int i = 0; i < 2; i++) {
				new AgendaViewMoveNextInterval(control).Execute();
				Console.WriteLine("  next day: selection {0:ddd dd}, visible {1:dd MMM}-{2:dd MMM}", control.Selection.Interval.Start,
					control.AgendaView.InnerView.InnerVisibleIntervals[0].Start, control.AgendaView.InnerView.InnerVisibleIntervals[0].End);
			}
			new AgendaViewMovePrevInterval(control).Execute();
			Console.WriteLine("  previous day: selection {0:ddd dd}", control.Selection.Interval.Start);
			for (int i = 0; i < 3; i++) {
				// Three selections run, each from whatever is selected at that point.
				// FirstOrDefault covers the case with nothing selected, which prints (none).
				new AgendaViewSelectNextAppointmentCommand(control).Execute();
				Appointment selected = control.SelectedAppointments.FirstOrDefault();
				Console.WriteLine("  select next appointment: {0} (row of {1:ddd dd})", selected != null ? selected.Subject : "(none)", agenda.SelectedRow.Date);
			}
			new AgendaViewSelectPrevAppointment(control).Execute();
			// Unlike the loop, this line indexes SelectedAppointments[0] directly, so it needs at
			// least one appointment to be selected.
			Console.WriteLine("  select previous appointment: {0} (row of {1:ddd dd})", control.SelectedAppointments[0].Subject, agenda.SelectedRow.Date);
		}
			static void OtherCommands(SchedulerControl control) {
			Console.WriteLine("== Open next/previous appointment, resource tab switch, timeline selection");
			// A fresh storage with appointments on Monday, Tuesday and Wednesday replaces the
			// control's data. Clearing the selection and then selecting the first makes the open
			// commands start from the Monday appointment.
			SchedulerDataStorage storage = new SchedulerDataStorage();
			storage.Appointments.Items.AddRange(new[] {
				new Appointment(Monday.AddHours(8), Monday.AddHours(9), "Staff meeting"),
				new Appointment(Monday.AddDays(1).AddHours(10), Monday.AddDays(1).AddHours(11), "Parents' evening"),
				new Appointment(Monday.AddDays(2).AddHours(9), Monday.AddDays(2).AddHours(10), "Maths test"),
			});
			control.DataStorage = storage;
			control.SelectedAppointments.Clear();
			control.SelectedAppointments.Add(storage.Appointments.Items[0]);
			EditFormState form = new EditFormState();
			// The state service is registered with the control before any of the open commands
			// runs.
			control.AddService<ISchedulerStateService>(form);
			new OpenNextAppointmentCommand(control).Execute();
			Console.WriteLine("  edit form closed: still {0}, another form asked: {1}", control.SelectedAppointments[0].Subject, control.ShowAnotherEditAppointmentForm);
			// The flag turns true only after the first run, so the two prints compare the selected
			// subject and ShowAnotherEditAppointmentForm with the form closed and with it open.
			form.IsModalFormOpened = true;
			new OpenNextAppointmentCommand(control).Execute();
			Console.WriteLine("  edit form open, next: {0}, another form asked: {1}", control.SelectedAppointments[0].Subject, control.ShowAnotherEditAppointmentForm);
			new OpenPrevAppointmentCommand(control).Execute();
			Console.WriteLine("  previous: {0}", control.SelectedAppointments[0].Subject);

			// Resource id 12 is reused both for the tab switch and for the timeline selection
			// below.
			Resource room = new Resource(12, "Room 12");
			int changes = 0;
			// Changed events are counted from here on, so the print shows how many came from the
			// tab switch alone.
			control.Changed += (s, e) => changes++;
			SwitchActiveTabCommandUIState state = new SwitchActiveTabCommandUIState { ResourceCategoryId = "Rooms", Resource = room };
			// ForceExecute is given the state object, which carries the category id and the
			// resource for the switch.
			new SwitchActiveTabCommand(control).ForceExecute(state);
			Console.WriteLine("  tab switch: active in 'Rooms' = {0}, selection resource = {1}, change notifications = {2}", control.ResourceCategoryController.GetActiveResource("Rooms"), control.Selection.Resource, changes);

			// The timeline becomes the active view and gets two one-day visible intervals, Monday
			// and Wednesday. Tuesday is left out of them.
			control.ActiveView = control.TimelineView;
			TimeIntervalCollection visible = control.TimelineView.InnerView.InnerVisibleIntervals;
			visible.Add(new TimeInterval(Monday, TimeSpan.FromDays(1)));
			visible.Add(new TimeInterval(Monday.AddDays(2), TimeSpan.FromDays(1)));
			// The two starts are Tuesday noon, which falls in the gap between the visible days,
			// and Monday plus nine days, which lies past both. After each one the print shows
			// DateChanged and the first visible day.
			foreach (DateTime start in new[] { Monday.AddDays(1).AddHours(12), Monday.AddDays(9) }) {
				TimelineViewSetSelectionWinCommand command = new TimelineViewSetSelectionWinCommand(control, new TimeInterval(start, TimeSpan.FromHours(1)), room);
				command.Execute();
				Console.WriteLine("  timeline selection at {0:ddd dd HH:mm}: dates changed = {1}, first visible day {2:ddd dd}", start, command.DateChanged, visible[0].Start);
			}
			Console.WriteLine();
		}

		/// <summary>
		/// This builds one container of count cells, each one step long from start and cellWidth px
		/// wide, set side by side from x 0. For example, 7 cells of 100 px give bounds 0..700, and
		/// cell 3 covers x 300..400. LastVisibleIndex is count - 1.
		/// </summary>
		static SchedulerViewCellContainer Row(Resource resource, DateTime start, TimeSpan step, int count, int cellWidth, int top, int height) {
			SchedulerViewCellContainer row = new SchedulerViewCellContainer { Resource = resource, Bounds = new Rectangle(0, top, cellWidth * count, height), LastVisibleIndex = count - 1 };
			for (int i = 0; i < count; i++)
				row.Cells.Add(new SchedulerViewCellBase(new TimeInterval(start + TimeSpan.FromTicks(step.Ticks * i), step), new Rectangle(i * cellWidth, top, cellWidth, height)));
			return row;
		}

		static void PrintLayout(SchedulerViewCellContainer row, Func<DateTime, string> format) {
			// View infos print top to bottom and then left to right, so each layout row reads in
			// order. Times go through the caller's format: day names for the month and HH:mm for
			// the timeline.
			foreach (AppointmentViewInfo vi in row.AppointmentViewInfos.OrderBy(v => v.Bounds.Top).ThenBy(v => v.Bounds.Left))
				Console.WriteLine("  {0,-16} {1}-{2}  x {3,3}..{4,3}  y {5,3}..{6,3}", vi.Appointment.Subject, format(vi.Interval.Start), format(vi.Interval.End), vi.Bounds.Left, vi.Bounds.Right, vi.Bounds.Top, vi.Bounds.Bottom);
			// MoreButtons holds button lists as values, and SelectMany flattens all of them; each
			// button prints the start of its cell.
			foreach (MoreButton button in row.MoreButtons.SelectMany(x => x.Value))
				Console.WriteLine("  more button in the cell of {0}", format(button.ViewStart));
		}

		static void MonthLayout(SchedulerControl control) {
			Console.WriteLine("== Month view: one week row, cells 100 x 62 px");
			SchedulerDataStorage storage = new SchedulerDataStorage();
			storage.Appointments.Items.AddRange(new[] {
				new Appointment(Monday.AddDays(1).AddHours(9), Monday.AddDays(3).AddHours(15), "School trip"),
				new Appointment(Monday.AddDays(2).AddHours(8), Monday.AddDays(2).AddHours(9), "Maths test"),
				new Appointment(Monday.AddDays(2).AddHours(10), Monday.AddDays(2).AddHours(11), "Choir"),
				new Appointment(Monday.AddDays(2).AddHours(14), Monday.AddDays(2).AddHours(15), "Staff meeting"),
				new Appointment(Monday.AddDays(4).AddHours(14), Monday.AddDays(4).AddHours(15), "Sports day"),
			});
			control.DataStorage = storage;
			control.SelectedAppointments.Clear();
			MonthInfo viewInfo = new MonthInfo(control.MonthView);
			// This is one week row from Monday: 7 cells of 100 x 62 px with no resource. Wednesday
			// holds four of the five appointments, the trip and three one-hour ones.
			SchedulerViewCellContainer week = Row(null, Monday, TimeSpan.FromDays(1), 7, 100, 0, 62);
			viewInfo.PreliminaryLayoutResult.CellContainers.Add(week);
			// The preliminary pass runs before the final one, which builds the view infos and more
			// buttons of the row.
			new MonthViewAppointmentPreliminaryLayoutCalculator(viewInfo).CalculateLayout();
			new MonthViewAppointmentFinalLayoutCalculator(viewInfo, GraphicsCachePool.GetCache()).CalculateLayout();
			PrintLayout(week, d => d.ToString("ddd"));

			Console.WriteLine("  drag-drop test service, animation service:");
			// The month view is made active before the drag service is created.
			control.ActiveView = control.MonthView;
			SchedulerDragDropTestService drag = new SchedulerDragDropTestService(control);
			Appointment trip = storage.Appointments.Items[0];
			drag.StartDrag(trip);
			Console.WriteLine("    drag started at {0} on {1}, behaviour attached: {2}", control.MouseHandler.DragStart, control.MouseHandler.DraggedAppointment.Subject, control.DragDropBehaviorAttached);
			// On the week row above, x 100 is where the Tuesday cell begins.
			drag.DoDrag(new Point(100, 0));
			Console.WriteLine("    dragged over {0}", control.MouseHandler.LastDragPoint);
			drag.CommitDrag();
			Console.WriteLine("    committed ({0}); drag state left: {1}, behaviour attached: {2}", control.AppointmentChangeHelper.LastCommittedEffect, !control.MouseHandler.IsInternalDrag, control.DragDropBehaviorAttached);
			AnimationService animations = new AnimationService(control);
			// Lock is called twice and Unlock once, so the second CanRun is read while one lock is
			// still taken.
			animations.Lock();
			animations.Lock();
			bool locked = animations.CanRun();
			animations.Unlock();
			Console.WriteLine("    animations locked twice: can run {0}; after one unlock: can run {1}", locked, animations.CanRun());
			Console.WriteLine();
		}

		static void TimelineLayout(SchedulerControl control) {
			Console.WriteLine("== Timeline view (auto-height cells): two rooms, 08:00-14:00, cells 60 x 50 px");
			Resource room12 = new Resource(12, "Room 12"), gym = new Resource(1, "Gym");
			SchedulerDataStorage storage = new SchedulerDataStorage();
			storage.Appointments.Items.AddRange(new[] {
				new Appointment(Monday.AddHours(8), Monday.AddHours(10), "Maths") { ResourceId = 12 },
				new Appointment(Monday.AddHours(9.5), Monday.AddHours(11), "Physics lab") { ResourceId = 12 },
				new Appointment(Monday.AddHours(9), Monday.AddHours(12.5), "Exam") { ResourceId = 12 },
				new Appointment(Monday.AddHours(11), Monday.AddHours(13), "Basketball") { ResourceId = 1 },
			});
			control.DataStorage = storage;
			// AutoHeightCells is set on the view info before any layout pass runs.
			SchedulerViewInfoBase viewInfo = new SchedulerViewInfoBase(control.TimelineView) { AutoHeightCells = true };
			viewInfo.PreliminaryLayoutResult.CellContainers.Add(Row(room12, Monday.AddHours(8), TimeSpan.FromHours(1), 6, 60, 0, 50));
			viewInfo.PreliminaryLayoutResult.CellContainers.Add(Row(gym, Monday.AddHours(8), TimeSpan.FromHours(1), 6, 60, 50, 50));
			// In the preliminary pass the three Room 12 appointments all touch the 09:00 cell.
			// Maths starts in the first cell and gets position 0; Exam and Physics lab both start
			// in the 09:00 cell, and Exam ends later, so the sort gives Exam position 1 and
			// Physics lab position 2.
			new AppointmentPreliminaryLayoutCalculator(viewInfo).CalculateLayout();
			new TimelineViewAppointmentAutoHeightFinalLayoutCalculator(viewInfo, GraphicsCachePool.GetCache()).CalculateLayout();
			foreach (SchedulerViewCellContainer row in viewInfo.CellContainers) {
				Console.WriteLine(" {0}:", row.Resource);
				PrintLayout(row, d => d.ToString("HH:mm"));
				// An appointment of the row's resource that has no view info in the row is
				// reported as not shown. The static Equals compares the boxed ids by value, so id
				// 12 matches a ResourceId of 12.
				foreach (Appointment hidden in storage.Appointments.Items.Where(a => Equals(a.ResourceId, row.Resource.Id) && !row.AppointmentViewInfos.Any(v => v.Appointment == a)))
					Console.WriteLine("  {0,-16} not shown: no room left in the row's height", hidden.Subject);
			}
			Console.WriteLine();
		}

		static void OptionsAndAppearances() {
			Console.WriteLine("== Options and appearances");
			SchedulerOptionsBehavior behavior = new SchedulerOptionsBehavior();
			// The handler prints each change's Name, and an empty or null Name prints as the end
			// of the Reset batch.
			behavior.Changed += (s, e) => Console.WriteLine("  changed: {0}", string.IsNullOrEmpty(e.Name) ? "(end of the Reset batch)" : e.Name);
			behavior.UseAsyncMode = false;
			// A negative interval is assigned and read back at once, to show what the setter
			// keeps.
			behavior.TimeRegionValidationInterval = TimeSpan.FromDays(-1);
			Console.WriteLine("  a negative validation interval falls back to {0} days", behavior.TimeRegionValidationInterval.TotalDays);
			// The interval is set to 30 days just before Reset, so the print after Reset shows
			// whether 30 was kept.
			behavior.TimeRegionValidationInterval = TimeSpan.FromDays(30);
			behavior.Reset();
			Console.WriteLine("  after Reset: {0} days", behavior.TimeRegionValidationInterval.TotalDays);
			TimelineViewAppointmentDisplayOptionsEx source = new TimelineViewAppointmentDisplayOptionsEx { AutoAdjustForeColor = AdjustColorMode.True, ShowClippedText = true };
			TimelineViewAppointmentDisplayOptionsEx copy = new TimelineViewAppointmentDisplayOptionsEx();
			// Assign copies the source into copy. StatusDisplayType was never set on either
			// object, so the print shows the copy's own value for it.
			copy.Assign(source);
			Console.WriteLine("  timeline display options copied: auto-adjust fore colour {0}, clipped text {1}, status {2}", (bool)copy.AutoAdjustForeColor, copy.ShowClippedText, copy.StatusDisplayType);
			GanttViewAppearance appearance = new GanttViewAppearance();
			// Only the Dependency fore colour is changed before the appearance names are listed.
			appearance.Dependency.ForeColor = Color.Navy;
			Console.WriteLine("  gantt appearance: {0}", string.Join(", ", appearance.Names));
		}
	}
}
