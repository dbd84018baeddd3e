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
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal.Implementation;
using DevExpress.Utils.Drawing;
using Xunit;

namespace Tests.Library001 {
	/// <summary>
	/// Drives XtraScheduler's layout calculators, time scales, commands and services directly,
	/// without a shown form, with a fixed Monday as day 0 so every expected date is an offset from
	/// it.
	/// </summary>
	public class SchedulerTests {
		/// <summary>
		/// A Monday, so AddDays(4) is Friday, AddDays(5) is Saturday and AddDays(7) the next
		/// Monday, which the work-day checks rely on.
		/// </summary>
		static readonly DateTime Monday = new DateTime(2026, 3, 2);

		/// <summary>
		/// A minimal header tab that sets its caption and supplies the standard tab content layout
		/// calculator used by the tab area's layout passes.
		/// </summary>
		class Tab : SchedulerHeaderTab {
			public Tab(BaseHeaderAppearance appearance, string caption) : base(appearance) { Caption = caption; }
			protected internal override SchedulerHeaderContentLayoutCalculator CreateContentLayoutCalculator(SchedulerHeaderPreliminaryLayoutResult preliminaryResult) {
				return new SchedulerHeaderTabContentLayoutCalculator(this, preliminaryResult);
			}
		}

		[Fact]
		public void WorkHourScaleShowsOnlyWorkTimeAndWrapsMidnight() {
			SchedulerControl control = new SchedulerControl();
			// Work time 9:00 to 18:00 shows the hours 9 through 17, that is Range(9, 9); the hour
			// starting at 18:00 lies at the end and is hidden.
			control.TimelineView.WorkTime = new TimeOfDayInterval(TimeSpan.FromHours(9), TimeSpan.FromHours(18));
			TimeScaleWorkHour scale = new TimeScaleWorkHour(control);
			int[] day = Enumerable.Range(0, 24).Where(h => scale.IsDateVisible(Monday.AddHours(h))).ToArray();
			Assert.Equal(Enumerable.Range(9, 9), day);
			// A start later than the end wraps midnight: 22:00 to 06:00 shows 22, 23 and 0 through
			// 5.
			control.TimelineView.WorkTime = new TimeOfDayInterval(TimeSpan.FromHours(22), TimeSpan.FromHours(6));
			int[] night = Enumerable.Range(0, 24).Where(h => scale.IsDateVisible(Monday.AddHours(h))).ToArray();
			Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 22, 23 }, night);
			// Monday+5 is Saturday, outside the control's work days; with a null control the
			// work-day scale shows every day.
			Assert.False(new TimeScaleWorkDay(control).IsDateVisible(Monday.AddDays(5)));
			Assert.True(new TimeScaleWorkDay(null).IsDateVisible(Monday.AddDays(5)));
			// From 05:00 under the night work time, the next visible hour is 22:00 the same day,
			// skipping the hidden daytime.
			Assert.Equal(Monday.AddHours(22), scale.GetNextDate(Monday.AddHours(5)));
			TimeScaleWorkDay days = new TimeScaleWorkDay(control);
			// From Friday the next work day is the following Monday; once Saturday is added to the
			// work days, it is Saturday.
			Assert.Equal(Monday.AddDays(7), days.GetNextDate(Monday.AddDays(4)));
			control.WorkDays.Add(WeekDays.Saturday);
			Assert.Equal(Monday.AddDays(5), days.GetNextDate(Monday.AddDays(4)));
		}

		[Fact]
		public void WorkHourScaleShowsAPartialLastHour() {
			SchedulerControl control = new SchedulerControl();
			TimeScaleWorkHour scale = new TimeScaleWorkHour(control);
			// 8:30 to 17:30: the partly covered hours 8 and 17 are shown, giving the ten hours 8
			// through 17.
			control.TimelineView.WorkTime = new TimeOfDayInterval(TimeSpan.FromHours(8.5), TimeSpan.FromHours(17.5));
			Assert.Equal(Enumerable.Range(8, 10), Enumerable.Range(0, 24).Where(h => scale.IsDateVisible(Monday.AddHours(h))));
			// A work time under an hour, 9:00 to 9:45, still shows its own hour 9.
			control.TimelineView.WorkTime = new TimeOfDayInterval(TimeSpan.FromHours(9), TimeSpan.FromHours(9.75));
			Assert.Equal(new[] { 9 }, Enumerable.Range(0, 24).Where(h => scale.IsDateVisible(Monday.AddHours(h))));
			// 9:45 to 9:25 wraps almost the whole day; hour 9 holds both the end and the start, so
			// all 24 hours are visible.
			control.TimelineView.WorkTime = new TimeOfDayInterval(TimeSpan.FromHours(9.75), TimeSpan.FromHours(9.25));
			Assert.Equal(24, Enumerable.Range(0, 24).Count(h => scale.IsDateVisible(Monday.AddHours(h))));
		}

		[Fact]
		public void TabAreaHidesTabsThatWouldBeNarrowerThan40Pixels() {
			BaseHeaderAppearance appearance = new BaseHeaderAppearance();
			// Five tabs in 100 px: only two fit at 40 px or more, so the last three are hidden
			// rather than squeezed.
			TabArea area = new TabArea(appearance) { Bounds = new Rectangle(0, 0, 100, 22) };
			foreach (string caption in new[] { "Ms Berger", "Mr Okafor", "Room 12", "Gym", "Library" })
				area.HeaderTabs.Add(new Tab(appearance, caption));
			TabAreaFlatPainter painter = new TabAreaFlatPainter(false, new SchedulerHeaderTabPainter(false));
			// The preliminary pass measures every tab through the painter; CalcLayout then places
			// the tabs from that result.
			SchedulerHeaderPreliminaryLayoutResult preliminary = area.CalculateHeaderPreliminaryLayout(GraphicsCachePool.GetCache(), painter);
			area.CalcLayout(GraphicsCachePool.GetCache(), preliminary);
			Assert.Equal(new[] { true, true, false, false, false }, area.HeaderTabs.Select(t => t.IsVisible).ToArray());
			// The shown tabs keep at least 40 px each, and the second ends within the area's right
			// edge.
			Assert.All(area.HeaderTabs.Take(2), t => Assert.True(t.Bounds.Width >= 40));
			Assert.True(area.HeaderTabs[1].Bounds.Right <= 100);
		}

		[Fact]
		public void TabAreaGivesWideTabsOneShareKeepsNarrowOnesAndRaisesTheSelectedOne() {
			BaseHeaderAppearance appearance = new BaseHeaderAppearance();
			// Four tabs share 240 px: the short last caption keeps its desired width while the
			// first and third shrink to nearly equal shares.
			TabArea area = new TabArea(appearance) { Bounds = new Rectangle(0, 0, 240, 22) };
			foreach (string caption in new[] { "Ms Berger", "Mr Okafor", "Room 12", "Gym" })
				area.HeaderTabs.Add(new Tab(appearance, caption));
			// The second tab is selected, so its bounds must start higher than the first tab's.
			area.HeaderTabs[1].IsSelected = true;
			TabAreaFlatPainter painter = new TabAreaFlatPainter(false, new SchedulerHeaderTabPainter(false));
			GraphicsCache cache = GraphicsCachePool.GetCache();
			TabAreaPreliminaryLayoutResult preliminary = (TabAreaPreliminaryLayoutResult)area.CalculateHeaderPreliminaryLayout(cache, painter);
			area.CalcLayout(cache, preliminary);
			// Desired widths are measured again from the preliminary results to compare them with
			// the laid-out bounds.
			int[] desired = area.HeaderTabs.Select((t, i) => t.CalcDesiredWidth(cache, preliminary.TabsPreliminaryResults[i])).ToArray();
			Assert.True(area.HeaderTabs.All(t => t.IsVisible));
			Assert.Equal(desired[3], area.HeaderTabs[3].Bounds.Width);
			Assert.True(area.HeaderTabs[0].Bounds.Width < desired[0]);
			Assert.True(Math.Abs(area.HeaderTabs[0].Bounds.Width - area.HeaderTabs[2].Bounds.Width) <= 1);
			Assert.True(area.HeaderTabs[1].Bounds.Top < area.HeaderTabs[0].Bounds.Top);
			// The last tab ends no more than 4 px short of the right edge, so the row is filled up
			// to rounding.
			Assert.InRange(area.HeaderTabs[3].Bounds.Right, 236, 240);
		}

		[Fact]
		public void TabAreaFillsTheRowAlsoWhenATabIsExactlyItsShare() {
			// "Room 12" is exactly one share wide somewhere in this range (63 px at 190); it must still take its part.
			for (int width = 150; width <= 200; width++) {
				// A fresh appearance, area and painter for every width, so no layout state carries
				// over from one width to the next.
				BaseHeaderAppearance appearance = new BaseHeaderAppearance();
				TabArea area = new TabArea(appearance) { Bounds = new Rectangle(0, 0, width, 22) };
				foreach (string caption in new[] { "Ms Berger", "Room 12", "Gym" })
					area.HeaderTabs.Add(new Tab(appearance, caption));
				TabAreaFlatPainter painter = new TabAreaFlatPainter(false, new SchedulerHeaderTabPainter(false));
				area.CalcLayout(GraphicsCachePool.GetCache(), area.CalculateHeaderPreliminaryLayout(GraphicsCachePool.GetCache(), painter));
				// For each width the last tab must end within 4 px of the area's right edge.
				Assert.InRange(area.HeaderTabs[2].Bounds.Right, width - 4, width);
			}
		}

		/// <summary>
		/// 30 px padding on each side pushes even a two-character caption's minimum width past 40
		/// px.
		/// </summary>
		class WideTabPainter : SchedulerHeaderTabPainter {
			public WideTabPainter() : base(false) { }
			public override int GetContentLeftPadding(SchedulerHeader header) { return 30; }
			public override int GetContentRightPadding(SchedulerHeader header) { return 30; }
		}

		[Fact]
		public void TabAreaLaysOutManyTabsWhoseMinimumWidthExceeds40Pixels() {
			BaseHeaderAppearance appearance = new BaseHeaderAppearance();
			// Twenty tabs in 1000 px leave 50 px a share; the assertion requires every tab to stay
			// visible although the padding raises each minimum past 40 px.
			TabArea area = new TabArea(appearance) { Bounds = new Rectangle(0, 0, 1000, 22) };
			for (int i = 0; i < 20; i++)
				area.HeaderTabs.Add(new Tab(appearance, "R" + i));
			TabAreaFlatPainter painter = new TabAreaFlatPainter(false, new WideTabPainter());
			area.CalcLayout(GraphicsCachePool.GetCache(), area.CalculateHeaderPreliminaryLayout(GraphicsCachePool.GetCache(), painter));
			Assert.True(area.HeaderTabs.All(t => t.IsVisible));
		}

		[Fact]
		public void AgendaGivesAMultiDayAppointmentOneRowPerDay() {
			SchedulerControl control = new SchedulerControl();
			AgendaViewInfo viewInfo = new AgendaViewInfo(control.AgendaView);
			// The calculator adds rows to the view's cell containers, so one empty container is
			// added first.
			viewInfo.PreliminaryLayoutResult.CellContainers.Add(new SchedulerViewCellContainer());
			AppointmentBaseCollection appointments = new AppointmentBaseCollection {
				new Appointment(Monday.AddHours(8), Monday.AddHours(9), "one day"),
				new Appointment(Monday.AddDays(1).AddHours(14), Monday.AddDays(4).AddHours(12), "trip"),
				new Appointment(Monday.AddDays(6).AddHours(18), Monday.AddDays(9), "past the week"),
			};
			// The range is Monday to the next Monday; the trip runs Tuesday to Friday, and the
			// last appointment starts Sunday evening and ends after the range.
			new AgendaViewAppointmentsCalculator().CalculateAppointmentViewInfos(appointments, new TimeInterval(Monday, Monday.AddDays(7)), new TimeZoneHelper(), viewInfo, viewInfo.PreliminaryLayoutResult);
			var rows = viewInfo.PreliminaryLayoutResult.AgendaAppointmentViewInfos;
			// A multi-day appointment gives one row per day it touches inside the range: days 3 to
			// 6 for the trip, only day 8 for the one that runs past the week.
			Assert.Equal(new[] { 3, 4, 5, 6 }, rows.Where(r => r.Appointment.Subject == "trip").Select(r => r.Date.Day).ToArray());
			Assert.Equal(new[] { 8 }, rows.Where(r => r.Appointment.Subject == "past the week").Select(r => r.Date.Day).ToArray());
			// The trip's day-4 row covers that whole day, starting at midnight of Monday+2.
			Assert.Equal(Monday.AddDays(2), rows.First(r => r.Date.Day == 4).Interval.Start);
			// Six rows in all, one plus four plus one, every one added to the single container.
			Assert.Equal(6, viewInfo.CellContainers[0].AppointmentViewInfos.Count);
			AgendaAppointmentContentLayoutCalculator content = new AgendaAppointmentContentLayoutCalculator(viewInfo, new AppointmentPainter(false));
			foreach (AgendaAppointmentViewInfo row in rows) content.CalculateContentLayout(row);
			// A row that starts and ends on its day shows a range; a first day shows its start
			// time, a last day its end time, and a day in between shows All day.
			Assert.Equal(new[] { "08:00 - 09:00", "14:00", "All day", "All day", "12:00", "18:00" }, rows.Select(r => r.Time).ToArray());
			// Start continue marks a row that goes on from the previous day, end continue one that
			// goes on to the next day; the trip's middle days have both.
			Assert.Equal(new[] { false, false, true, true, true, false }, rows.Select(r => r.HasStartContinueItem).ToArray());
			Assert.Equal(new[] { false, true, true, true, false, true }, rows.Select(r => r.HasEndContinueItem).ToArray());
		}
		[Fact]
		public void AgendaDayCommandsMoveTheSelectionAndShiftTheVisibleWeek() {
			SchedulerControl control = new SchedulerControl();
			// The agenda's inner visible intervals are filled directly with one week from Monday.
			TimeIntervalCollection visible = control.AgendaView.InnerView.InnerVisibleIntervals;
			visible.Add(new TimeInterval(Monday, Monday.AddDays(7)));
			// With Saturday selected, one step moves the selection to Sunday and leaves the
			// visible week where it is.
			control.Selection.Interval = new TimeInterval(Monday.AddDays(5), Monday.AddDays(6));
			new AgendaViewMoveNextInterval(control).Execute();
			Assert.Equal(new TimeInterval(Monday.AddDays(6), Monday.AddDays(7)), control.Selection.Interval);
			Assert.Equal(Monday, visible[0].Start);
			// This step leaves the week, so the visible interval shifts by one day and now starts
			// on Tuesday.
			new AgendaViewMoveNextInterval(control).Execute();
			Assert.Equal(Monday.AddDays(7), control.Selection.Interval.Start);
			Assert.Equal(Monday.AddDays(1), visible[0].Start);
			// Stepping back selects Sunday again.
			new AgendaViewMovePrevInterval(control).Execute();
			Assert.Equal(Monday.AddDays(6), control.Selection.Interval.Start);
		}

		/// <summary>
		/// Lays out one week from Monday for the given appointments into a fresh agenda view info
		/// and returns it; the commands in the tests below act on the rows it produces.
		/// </summary>
		static AgendaViewInfo AgendaWeek(SchedulerControl control, params Appointment[] appointments) {
			AgendaViewInfo viewInfo = new AgendaViewInfo(control.AgendaView);
			viewInfo.PreliminaryLayoutResult.CellContainers.Add(new SchedulerViewCellContainer());
			AppointmentBaseCollection collection = new AppointmentBaseCollection();
			collection.AddRange(appointments);
			new AgendaViewAppointmentsCalculator().CalculateAppointmentViewInfos(collection, new TimeInterval(Monday, Monday.AddDays(7)), new TimeZoneHelper(), viewInfo, viewInfo.PreliminaryLayoutResult);
			return viewInfo;
		}

		[Fact]
		public void AgendaAppointmentCommandsWalkTheRowsOneByOne() {
			SchedulerControl control = new SchedulerControl();
			AgendaViewInfo viewInfo = AgendaWeek(control, new Appointment(Monday.AddHours(8), Monday.AddHours(9), "one day"),
				new Appointment(Monday.AddDays(1).AddHours(14), Monday.AddDays(4).AddHours(12), "trip"));
			// The first step selects the first row; two more steps walk the trip's rows for days 3
			// and 4, one row per step.
			new AgendaViewSelectNextAppointmentCommand(control).Execute();
			Assert.Equal("one day", control.SelectedAppointments[0].Subject);
			new AgendaViewSelectNextAppointmentCommand(control).Execute();
			new AgendaViewSelectNextAppointmentCommand(control).Execute();
			Assert.Equal(4, viewInfo.SelectedRow.Date.Day);
			// Stepping back returns to the trip's day-3 row, with the same appointment still
			// selected.
			new AgendaViewSelectPrevAppointment(control).Execute();
			Assert.Equal("trip", control.SelectedAppointments[0].Subject);
			Assert.Equal(3, viewInfo.SelectedRow.Date.Day);
		}

		/// <summary>
		/// A settable state service; the tests below set IsModalFormOpened to decide whether the
		/// open-next and open-previous commands move the selection.
		/// </summary>
		class EditFormState : ISchedulerStateService {
			public bool IsModalFormOpened { get; set; }
		}

		[Fact]
		public void OpenNextAppointmentMovesOnlyWhileTheEditFormIsOpen() {
			SchedulerControl control = new SchedulerControl();
			SchedulerDataStorage storage = new SchedulerDataStorage();
			storage.Appointments.Items.AddRange(new[] {
				new Appointment(Monday.AddHours(8), Monday.AddHours(9), "first"),
				new Appointment(Monday.AddDays(1).AddHours(10), Monday.AddDays(1).AddHours(11), "second"),
			});
			control.DataStorage = storage;
			// The agenda layout is computed so the commands have rows to walk; the returned view
			// info is not needed.
			AgendaWeek(control, storage.Appointments.Items.ToArray());
			control.SelectedAppointments.Add(storage.Appointments.Items[0]);
			EditFormState form = new EditFormState();
			// The commands get the edit form's state from the service registered here.
			control.AddService<ISchedulerStateService>(form);
			// With no form reported open, the command leaves the selection on the first
			// appointment and does not ask for another edit form.
			new OpenNextAppointmentCommand(control).Execute();
			Assert.Equal("first", control.SelectedAppointments[0].Subject);
			Assert.False(control.ShowAnotherEditAppointmentForm);
			form.IsModalFormOpened = true;
			// Once a form is reported open, next selects the second appointment and sets
			// ShowAnotherEditAppointmentForm; previous then goes back to the first.
			new OpenNextAppointmentCommand(control).Execute();
			Assert.Equal("second", control.SelectedAppointments[0].Subject);
			Assert.True(control.ShowAnotherEditAppointmentForm);
			new OpenPrevAppointmentCommand(control).Execute();
			Assert.Equal("first", control.SelectedAppointments[0].Subject);
		}

		[Fact]
		public void SwitchActiveTabMakesTheResourceActiveAndSelected() {
			SchedulerControl control = new SchedulerControl();
			Resource room = new Resource(12, "Room 12");
			int changes = 0;
			// Counts Changed events; the switch must raise exactly one.
			control.Changed += (s, e) => changes++;
			// ForceExecute takes the UI state directly, naming the resource category and the
			// resource to make active.
			new SwitchActiveTabCommand(control).ForceExecute(new SwitchActiveTabCommandUIState { ResourceCategoryId = "Rooms", Resource = room });
			Assert.Same(room, control.ResourceCategoryController.GetActiveResource("Rooms"));
			Assert.Same(room, control.Selection.Resource);
			Assert.Equal(1, changes);
		}

		[Fact]
		public void TimelineSelectionShiftsTheDatesOnlyWhenOutsideTheVisibleOnes() {
			SchedulerControl control = new SchedulerControl();
			Resource room = new Resource(12, "Room 12");
			control.ActiveView = control.TimelineView;
			TimeIntervalCollection visible = control.TimelineView.InnerView.InnerVisibleIntervals;
			// Two visible days with a gap between them: Monday and Wednesday.
			visible.Add(new TimeInterval(Monday, TimeSpan.FromDays(1)));
			visible.Add(new TimeInterval(Monday.AddDays(2), TimeSpan.FromDays(1)));
			// A selection on Tuesday noon, between the two visible days, must leave the visible
			// dates unchanged.
			TimelineViewSetSelectionWinCommand inside = new TimelineViewSetSelectionWinCommand(control, new TimeInterval(Monday.AddDays(1).AddHours(12), TimeSpan.FromHours(1)), room);
			inside.Execute();
			Assert.False(inside.DateChanged);
			Assert.Equal(Monday, visible[0].Start);
			TimelineViewSetSelectionWinCommand outside = new TimelineViewSetSelectionWinCommand(control, new TimeInterval(Monday.AddDays(9), TimeSpan.FromHours(1)), room);
			outside.Execute();
			Assert.True(outside.DateChanged);
			// A selection at Monday+9 changes the dates and moves the first visible interval to
			// start on that day.
			Assert.Equal(Monday.AddDays(9), visible[0].Start);
		}

		[Fact]
		public void TabAreaPainterDrawsTheVisibleTabs() {
			BaseHeaderAppearance appearance = new BaseHeaderAppearance();
			TabArea area = new TabArea(appearance) { Bounds = new Rectangle(0, 0, 200, 22) };
			foreach (string caption in new[] { "Ms Berger", "Gym" })
				area.HeaderTabs.Add(new Tab(appearance, caption));
			TabAreaFlatPainter painter = new TabAreaFlatPainter(false, new SchedulerHeaderTabPainter(false));
			area.CalcLayout(GraphicsCachePool.GetCache(), area.CalculateHeaderPreliminaryLayout(GraphicsCachePool.GetCache(), painter));
			// The 200 x 30 bitmap is taller than the 22 px area, so the strip below the area must
			// stay white.
			using (Bitmap bitmap = new Bitmap(200, 30)) {
				using (Graphics graphics = Graphics.FromImage(bitmap)) {
					graphics.Clear(Color.White);
					painter.Draw(new GraphicsCache(graphics), area, null);
				}
				// Counts non-white pixels within the area's bounds; more than 100 shows that the
				// tabs were drawn.
				int inked = 0;
				for (int x = 0; x < 200; x++)
					for (int y = 0; y < 22; y++)
						if (bitmap.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) inked++;
				Assert.True(inked > 100);
				// A pixel at y 27, below the area, stays white, so nothing was drawn outside its
				// bounds.
				Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(100, 27).ToArgb());
			}
		}

		/// <summary>
		/// Builds one row of count cells, each lasting step and cellWidth wide, placed side by side
		/// from x 0; for example 7 one-day cells of 100 px give a 700 px wide week whose last
		/// visible index is 6.
		/// </summary>
		static SchedulerViewCellContainer Row(Resource resource, DateTime start, TimeSpan step, int count, int cellWidth, int top, int height) {
			SchedulerViewCellContainer row = new SchedulerViewCellContainer { Resource = resource, Bounds = new Rectangle(0, top, cellWidth * count, height), LastVisibleIndex = count - 1 };
			for (int i = 0; i < count; i++)
				row.Cells.Add(new SchedulerViewCellBase(new TimeInterval(start + TimeSpan.FromTicks(step.Ticks * i), step), new Rectangle(i * cellWidth, top, cellWidth, height)));
			return row;
		}

		/// <summary>
		/// A month view info whose more-buttons calculator is the month view's, so the final layout
		/// can record more buttons.
		/// </summary>
		class MonthInfo : MonthViewInfo {
			public MonthInfo(MonthView view) : base(view) { }
			public override MoreButtonsCalculator CreateMoreButtonsCalculator() { return new MonthViewMoreButtonsCalculator(this); }
		}

		/// <summary>
		/// Lays out one week of seven 100 by 62 px day cells, with a trip from Tuesday to Thursday
		/// and three short appointments on Wednesday, through a preliminary and then a final layout
		/// pass.
		/// </summary>
		static SchedulerControl MonthWeek(out SchedulerViewCellContainer week) {
			SchedulerControl control = new SchedulerControl();
			SchedulerDataStorage storage = new SchedulerDataStorage();
			storage.Appointments.Items.AddRange(new[] {
				new Appointment(Monday.AddDays(1).AddHours(9), Monday.AddDays(3).AddHours(15), "trip"),
				new Appointment(Monday.AddDays(2).AddHours(8), Monday.AddDays(2).AddHours(9), "a"),
				new Appointment(Monday.AddDays(2).AddHours(10), Monday.AddDays(2).AddHours(11), "b"),
				new Appointment(Monday.AddDays(2).AddHours(14), Monday.AddDays(2).AddHours(15), "c"),
			});
			control.DataStorage = storage;
			MonthInfo viewInfo = new MonthInfo(control.MonthView);
			week = Row(null, Monday, TimeSpan.FromDays(1), 7, 100, 0, 62);
			viewInfo.PreliminaryLayoutResult.CellContainers.Add(week);
			new MonthViewAppointmentPreliminaryLayoutCalculator(viewInfo).CalculateLayout();
			new MonthViewAppointmentFinalLayoutCalculator(viewInfo, GraphicsCachePool.GetCache()).CalculateLayout();
			return control;
		}

		[Fact]
		public void MonthLayoutStacksAppointmentsAndPutsTheOverflowInAMoreButton() {
			MonthWeek(out SchedulerViewCellContainer week);
			AppointmentViewInfo trip = week.AppointmentViewInfos.Single(v => v.Appointment.Subject == "trip");
			// The trip spans the Tuesday to Thursday cells, x 100 to 400, less a 1 px margin each
			// side, in the top line.
			Assert.Equal(new Rectangle(101, 1, 298, 18), trip.Bounds);
			// Only three appointments fit the 62 px row, so c is left out.
			Assert.Equal(new[] { "trip", "a", "b" }, week.AppointmentViewInfos.OrderBy(v => v.Bounds.Top).Select(v => v.Appointment.Subject).ToArray());
			// The overflow gives one more button, on Wednesday.
			Assert.Equal(new[] { Monday.AddDays(2) }, week.MoreButtons.SelectMany(x => x.Value).Select(b => b.ViewStart.Date).ToArray());
		}

		[Fact]
		public void CompressedWeekendLaysOutTheFirstCellOfAWeekStartingOnSaturday() {
			SchedulerControl control = new SchedulerControl();
			SchedulerDataStorage storage = new SchedulerDataStorage();
			storage.Appointments.Items.Add(new Appointment(Monday.AddDays(5).AddHours(9), Monday.AddDays(5).AddHours(11), "match"));
			control.DataStorage = storage;
			MonthInfo viewInfo = new MonthInfo(control.MonthView);
			// A week row that starts on Saturday; the appointment in that first cell must still be
			// laid out.
			viewInfo.PreliminaryLayoutResult.CellContainers.Add(Row(null, Monday.AddDays(5), TimeSpan.FromDays(1), 7, 100, 0, 62));
			new MonthViewCompressWeekendAppointmentPreliminaryLayoutCalculator(viewInfo).CalculateLayout();
			Assert.Equal(new[] { "match" }, viewInfo.PreliminaryLayoutResult.AppointmentLayoutInfoCollections[0].Select(l => l.Appointment.Subject).ToArray());
		}

		[Fact]
		public void TimelineAutoHeightLayoutLeavesOutWhatDoesNotFitTheRow() {
			SchedulerControl control = new SchedulerControl();
			Resource room = new Resource(12, "Room 12");
			SchedulerDataStorage storage = new SchedulerDataStorage();
			storage.Appointments.Items.AddRange(new[] {
				new Appointment(Monday.AddHours(8), Monday.AddHours(10), "Maths") { ResourceId = 12 },
				new Appointment(Monday.AddHours(9.5), Monday.AddHours(11), "Physics") { ResourceId = 12 },
				new Appointment(Monday.AddHours(9), Monday.AddHours(12.5), "Exam") { ResourceId = 12 },
			});
			control.DataStorage = storage;
			SchedulerViewInfoBase viewInfo = new SchedulerViewInfoBase(control.TimelineView) { AutoHeightCells = true };
			// Six one-hour cells from 8:00 for the room, 60 px wide and 50 px high.
			viewInfo.PreliminaryLayoutResult.CellContainers.Add(Row(room, Monday.AddHours(8), TimeSpan.FromHours(1), 6, 60, 0, 50));
			new AppointmentPreliminaryLayoutCalculator(viewInfo).CalculateLayout();
			new TimelineViewAppointmentAutoHeightFinalLayoutCalculator(viewInfo, GraphicsCachePool.GetCache()).CalculateLayout();
			var shown = viewInfo.CellContainers[0].AppointmentViewInfos;
			// Only two of the three overlapping appointments fit the 50 px row; Physics, which
			// overlaps both, is left out.
			Assert.Equal(new[] { "Maths", "Exam" }, shown.OrderBy(v => v.Bounds.Top).Select(v => v.Appointment.Subject).ToArray());
			// Exam, 9:00 to 12:30, spans x 60 to 270 less a 1 px margin each side, so x 61 and 208
			// px wide, in the second line at y 19.
			Assert.Equal(new Rectangle(61, 19, 208, 18), shown.Single(v => v.Appointment.Subject == "Exam").Bounds);
		}

		[Fact]
		public void DragDropServiceDragsAndCommitsAndOneUnlockFreesAnimations() {
			// Reuses the laid-out month week; only the returned control and its storage are used.
			SchedulerControl control = MonthWeek(out _);
			control.ActiveView = control.MonthView;
			SchedulerDragDropTestService drag = new SchedulerDragDropTestService(control);
			// Starting a drag attaches the drag-drop behaviour and records the first stored
			// appointment, the trip, as dragged.
			drag.StartDrag(control.DataStorage.Appointments.Items[0]);
			Assert.True(control.DragDropBehaviorAttached);
			Assert.Equal("trip", control.MouseHandler.DraggedAppointment.Subject);
			// The service is given (100, 0), and the mouse handler records (350, 10) as the last
			// drag point rather than the point passed in.
			drag.DoDrag(new Point(100, 0));
			Assert.Equal(new Point(350, 10), control.MouseHandler.LastDragPoint);
			// Committing detaches the behaviour and ends the internal drag.
			drag.CommitDrag();
			Assert.False(control.DragDropBehaviorAttached);
			Assert.False(control.MouseHandler.IsInternalDrag);
			AnimationService animations = new AnimationService(control);
			// Two locks followed by one unlock leave the service able to run.
			animations.Lock();
			animations.Lock();
			Assert.False(animations.CanRun());
			animations.Unlock();
			Assert.True(animations.CanRun());
		}

		[Fact]
		public void OptionsNotifyChangesFallBackOnBadValuesResetAndAssign() {
			SchedulerOptionsBehavior behavior = new SchedulerOptionsBehavior();
			var names = new System.Collections.Generic.List<string>();
			behavior.Changed += (s, e) => names.Add(e.Name);
			behavior.UseAsyncMode = false;
			// A negative interval is not kept; the property falls back to 3650 days.
			behavior.TimeRegionValidationInterval = TimeSpan.FromDays(-1);
			Assert.Equal(3650, behavior.TimeRegionValidationInterval.TotalDays);
			behavior.TimeRegionValidationInterval = TimeSpan.FromDays(30);
			// Reset returns the changed interval to 3650 days as well.
			behavior.Reset();
			Assert.Equal(3650, behavior.TimeRegionValidationInterval.TotalDays);
			// Each setter raises Changed with the property's name; only the first three names are
			// checked, so events Reset raises are not compared.
			Assert.Equal(new[] { "UseAsyncMode", "TimeRegionValidationInterval", "TimeRegionValidationInterval" }, names.Take(3).ToArray());
			TimelineViewAppointmentDisplayOptionsEx copy = new TimelineViewAppointmentDisplayOptionsEx();
			// Assign copies both options set on the source.
			copy.Assign(new TimelineViewAppointmentDisplayOptionsEx { AutoAdjustForeColor = AdjustColorMode.True, ShowClippedText = true });
			Assert.True((bool)copy.AutoAdjustForeColor);
			Assert.True(copy.ShowClippedText);
			// The Gantt appearance exposes exactly these two names, in this order.
			Assert.Equal(new[] { "Dependency", "SelectedDependency" }, new GanttViewAppearance().Names);
		}
	}
}
