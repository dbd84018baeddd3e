/*
 * Turns the preliminary appointment layout of a scheduler view into final appointment view infos
 * and "more" buttons for each cell container. CalculateLayout subscribes the content calculator,
 * shifts already-calculated containers, and then processes every preliminary collection. It runs
 * them sequentially in Async mode and through the view's thread manager otherwise.
 * CalculateLayoutCore matches each collection to its container, builds view infos through the
 * abstract hooks, copies the results into the container and bumps a shared counter. When the
 * counter reaches the collection total, AfterFinalLayoutCalculation runs once to unsubscribe, lay
 * out navigation buttons and invalidate the view.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Native;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;


namespace DevExpress.XtraScheduler.Internal {
	/// <summary>
	/// Subclasses supply the container layout, the view info type, the bounds and the borders; this
	/// base class drives the order of calls and owns the shared counters.
	/// </summary>
	abstract class AppointmentFinalLayoutCalculator {
		private SchedulerViewInfoBase viewInfo;
		private GraphicsCache cache;
		private AppointmentContentLayoutCalculator contentCalculator;
		/// <summary>
		/// Raised with Interlocked once per preliminary collection on every non-throwing path of
		/// CalculateLayoutCore, including skipped and cancelled ones, so it can be compared with
		/// the total.
		/// </summary>
		internal int calculatedViewInfosCount;
		/// <summary>
		/// Number of preliminary collections in the current pass; the parallel path finishes only
		/// when calculatedViewInfosCount equals it.
		/// </summary>
		private int intermediateViewInfosToCalculateCount;
		private int appointmentViewInfoHeight;
		/// <summary>
		/// Flag of 0 or 1 that is swapped with Interlocked.Exchange, so only one task can run
		/// AfterFinalLayoutCalculation.
		/// </summary>
		private int finalLayoutCalculated;
		public AppointmentFinalLayoutCalculator(SchedulerViewInfoBase viewInfo, GraphicsCache cache) {
			Guard.ArgumentNotNull(viewInfo, "viewInfo");
			this.viewInfo = viewInfo;
			this.cache = cache;
			// The content calculator must exist before CalculateMinAppointmentHeight runs, and the
			// minimum height is computed once here and kept for the whole pass.
			this.contentCalculator = CreateAppointmentContentLayoutCalculator();
			this.appointmentViewInfoHeight = CalculateMinAppointmentHeight();
			// Colorization eligibility is fixed at construction; later label or skin changes need
			// a new calculator.
			this.ColorizeUnlabeledAppointments = CanColorizeUnlabeledAppointments();
		}
		protected SchedulerViewInfoBase ViewInfo { get { return viewInfo; } }
		protected virtual AppointmentPainter Painter { get { return ViewInfo.Painter.AppointmentPainter; } }
		protected int AppointmentViewInfoHeight { get { return appointmentViewInfoHeight; } }
		protected AppointmentContentLayoutCalculator ContentCalculator { get { return contentCalculator; } }
		protected bool ShowMoreButtons { get { return ViewInfo.View.ShowMoreButtons; } }
		protected virtual bool StretchAppointments { get { return false; } }
		protected virtual int AppointmentOffset { get { return 0; } }
		bool ColorizeUnlabeledAppointments { get; }
		bool ShowAppointmentStatusVertically { get { return ViewInfo.ShowHorizontalAppointmentStatusVertically; } }
		protected abstract AppointmentViewInfoCollection CalculateFinalLayoutForCellInfo(AppointmentLayoutInfoCollection intermediateViewInfos, SchedulerViewCellContainer cellContainer);
		protected abstract AppointmentContentLayoutCalculator CreateAppointmentContentLayoutCalculator();
		protected abstract AppointmentViewInfo CreateAppointmentViewInfo(Appointment appointment, TimeZoneHelper timeZoneHelper);
		protected abstract Rectangle CalculateViewInfoBounds(AppointmentLayoutInfo appointment, CellContainerLayoutInfo cellContainerLayoutInfo);
		protected abstract void CalculateViewInfoBorders(AppointmentLayoutInfo intermediateViewInfo, AppointmentViewInfo appViewInfo);
		public void CalculateLayout() {
			try {
				SchedulerControl control = ViewInfo.View.Control;
				// Paired with the unsubscribe in AfterFinalLayoutCalculation, which runs once
				// after all collections are counted.
				control.SubscribeAppointmentContentLayoutCalculatorEvents(ContentCalculator);
				SchedulerViewCellContainerCollection cellContainers = ViewInfo.CellContainers;
				// Existing view infos are shifted before the new pass, so containers whose layout
				// is skipped keep positions that match their current bounds.
				ShiftBounds(cellContainers);
				intermediateViewInfosToCalculateCount = ViewInfo.PreliminaryLayoutResult.AppointmentLayoutInfoCollections.Count;
				BeforeFinalLayoutCalculation();
				// Both counters are reset only after the total is known, so a task cannot reach
				// the finishing test against a stale total.
				this.calculatedViewInfosCount = 0;
				this.finalLayoutCalculated = 0;
				// Async mode runs on the calling thread, one collection after another, and
				// finishes directly. The other modes hand each collection to the thread manager,
				// and SemiAsync also blocks until every task is done.
				if (ViewInfo.UseAsyncMode != SchedulerAsyncMode.Async) {
					RunParallelCalculations(ViewInfo, cellContainers);
					if (ViewInfo.UseAsyncMode == SchedulerAsyncMode.SemiAsync)
						ViewInfo.View.ThreadManager.WaitForAllThreads();
				} else {
					RunSequentialCalculations(ViewInfo, cellContainers);
					AfterFinalLayoutCalculation();
				}
			} catch {
			}
		}
		/// <summary>
		/// Only containers already calculated are shifted. Recording Bounds as PrevCalculatedBounds
		/// afterwards makes the next shift start from the current position, matching what
		/// CalculateLayoutCore does after a fresh calculation.
		/// </summary>
		protected virtual void ShiftBounds(SchedulerViewCellContainerCollection cellContainers) {
			foreach (SchedulerViewCellContainer cellContainer in cellContainers) {
				if (cellContainer.IsCalculated) {
					ViewBaseItemsBoundsShifter shifter = ViewBaseItemsBoundsShifter.CreateShifter(cellContainer);
					shifter.ShiftAppointmentViewInfoBounds();
					// More buttons are stored per interval key, so all arrays are flattened before
					// shifting.
					shifter.ShiftMoreButtonsBounds(cellContainer.MoreButtons.SelectMany(entry=> entry.Value).ToArray());
					cellContainer.PrevCalculatedBounds = cellContainer.Bounds;
				}				
			}
		}
		void RunSequentialCalculations(SchedulerViewInfoBase viewInfoBase, SchedulerViewCellContainerCollection cellContainers) {
			foreach (AppointmentLayoutInfoCollection intermediateViewInfos in viewInfoBase.PreliminaryLayoutResult.AppointmentLayoutInfoCollections) {
				// A collection with no matching resource and interval yields null, which
				// CalculateLayoutCore counts and skips.
				SchedulerViewCellContainer cellContainer = cellContainers.FirstOrDefault(ci => ci.Resource == intermediateViewInfos.Resource && ci.Interval.Equals(intermediateViewInfos.Interval));
				CalculateLayoutCore(intermediateViewInfos, cellContainer);
			}
		}
		void RunParallelCalculations(SchedulerViewInfoBase viewInfoBase, SchedulerViewCellContainerCollection cellContainers) {
			ViewInfoThreadManager threadManager = viewInfoBase.View.ThreadManager;
			foreach (AppointmentLayoutInfoCollection intermediateViewInfos in viewInfoBase.PreliminaryLayoutResult.AppointmentLayoutInfoCollections) {
				threadManager.Run<AppointmentLayoutInfoCollection, SchedulerViewCellContainerCollection>(
					delegate (AppointmentLayoutInfoCollection intermediateViewInfos1, SchedulerViewCellContainerCollection containers) {
						// Each task waits on the collection's own signal first, so it does not use
						// a collection whose preliminary layout has not been signalled yet.
						ThreadUtils.WaitFor(intermediateViewInfos1.Signal.WaitHandle);
						try {
							SchedulerViewCellContainer cellContainer = null;
							// Collections grouped by resource category are matched by category Id;
							// the others are matched by resource, and both also need an equal
							// interval.
							if (intermediateViewInfos1.ResourceCategory != null)
								cellContainer = containers.FirstOrDefault(ci => ci.ResourceCategory.Id == intermediateViewInfos1.ResourceCategory.Id && ci.Interval.Equals(intermediateViewInfos1.Interval));
							else
								cellContainer = containers.FirstOrDefault(ci => ci.Resource == intermediateViewInfos1.Resource && ci.Interval.Equals(intermediateViewInfos1.Interval));
							CalculateLayoutCore(intermediateViewInfos1, cellContainer);
							
							// The last task to be counted finishes the pass, unless the pass was
							// cancelled. The Exchange guard stops two tasks that both see the full
							// count from finishing twice.
							if (calculatedViewInfosCount == intermediateViewInfosToCalculateCount && !ViewInfo.CancellationToken.IsCancellationRequested && Interlocked.Exchange(ref finalLayoutCalculated, 1) == 0) {
								AfterFinalLayoutCalculation();
							}
						} catch (Exception e) {
							// Failures during cancellation end the task silently. Any other
							// failure is rethrown wrapped, with the same message.
							if (viewInfoBase.CancellationToken.IsCancellationRequested)
								return;
							throw new Exception(e.Message, e);
						}
					}, intermediateViewInfos, cellContainers);
			}
		}
		/// <summary>
		/// Every exit increments calculatedViewInfosCount exactly once, so the parallel finishing
		/// test still fires when containers are skipped or the work is cancelled.
		/// </summary>
		void CalculateLayoutCore(AppointmentLayoutInfoCollection intermediateViewInfos, SchedulerViewCellContainer cellContainer) {
			if (cellContainer == null || ViewInfo.CancellationToken.IsCancellationRequested || ShouldCalculatedLayout(cellContainer)) {
				Interlocked.Increment(ref calculatedViewInfosCount);
				return;
			}
			// The visible indexes are read before the layout work so the range merged below is the
			// one this layout was built for.
			int firstVisibleIndex = cellContainer.FirstVisibleIndex;
			int lastVisibleIndex = cellContainer.LastVisibleIndex;
			AppointmentViewInfoCollection appointmentViewInfos = CalculateFinalLayoutForCellInfo(intermediateViewInfos, cellContainer);
			MoreButtonCollection moreButtons = CreateMoreButtons(intermediateViewInfos, cellContainer);
			// Cancellation is checked again after the costly work, so results from a cancelled
			// pass are never copied into the container.
			if (ViewInfo.CancellationToken.IsCancellationRequested) {
				Interlocked.Increment(ref calculatedViewInfosCount);
				return;
			}
			CopyCalculatedAppointmentViewInfosToCellContainer(appointmentViewInfos, cellContainer);
			CopyCalculatedMoreButtonsToCellContainer(moreButtons, cellContainer);
			cellContainer.PrevCalculatedBounds = cellContainer.Bounds;
			AfterCalculated(cellContainer);
			// A negative MinFirstVisibleIndex marks a container with no recorded range, and it is
			// seeded first. For example, from -1 with visible 3..7 the range becomes 3..7, and a
			// later pass with 1..5 widens it to 1..7.
			if (cellContainer.MinFirstVisibleIndex < 0) {
				cellContainer.MinFirstVisibleIndex = firstVisibleIndex;
				cellContainer.MaxLastVisibleIndex = lastVisibleIndex;
			}
			cellContainer.MinFirstVisibleIndex = Math.Min(cellContainer.MinFirstVisibleIndex, firstVisibleIndex);
			cellContainer.MaxLastVisibleIndex = Math.Max(cellContainer.MaxLastVisibleIndex, lastVisibleIndex);
			ViewInfo.ApplySelection(cellContainer);
			Interlocked.Increment(ref calculatedViewInfosCount);
		}
		/// <summary>
		/// Returns true when the visible index range spans zero or fewer steps, and
		/// CalculateLayoutCore then skips the container.
		/// </summary>
		internal virtual bool ShouldCalculatedLayout(SchedulerViewCellContainer cellContainer) {
			return cellContainer.LastVisibleIndex - cellContainer.FirstVisibleIndex <= 0;
		}
		internal virtual void AfterCalculated(SchedulerViewCellContainer cellContainer) {
		}
		MoreButtonCollection CreateMoreButtons(AppointmentLayoutInfoCollection intermediateViewInfos, SchedulerViewCellContainer cellContainer) {
			MoreButtonsCalculator moreButtonsCalculator = ViewInfo.CreateMoreButtonsCalculator();
			return moreButtonsCalculator.CreateMoreButtons(intermediateViewInfos, cellContainer);
		}
		/// <summary>
		/// Appends rather than replaces, under a lock on the container's collection so concurrent
		/// tasks cannot interleave their additions; an empty result takes no lock.
		/// </summary>
		internal virtual void CopyCalculatedAppointmentViewInfosToCellContainer(AppointmentViewInfoCollection appointmentViewInfos, SchedulerViewCellContainer cellContainer) {
			if (appointmentViewInfos.Count == 0)
				return;
			lock (cellContainer.AppointmentViewInfos) {
				cellContainer.AppointmentViewInfos.AddRange(appointmentViewInfos);
			}
		}
		/// <summary>
		/// Replaces all previous more buttons with a single entry keyed by the container's whole
		/// interval.
		/// </summary>
		void CopyCalculatedMoreButtonsToCellContainer(MoreButtonCollection moreButtons, SchedulerViewCellContainer cellContainer) {
			lock (cellContainer.MoreButtons) {
				cellContainer.MoreButtons.Clear();
				cellContainer.MoreButtons.Add(new TimeIntervalWrapper(cellContainer.Interval), moreButtons.ToArray());
			}
		}
		protected virtual void BeforeFinalLayoutCalculation() {
		}
		/// <summary>
		/// In parallel modes this runs on whichever task finishes last, and in Async mode on the
		/// calling thread. Outside design mode it lays out navigation buttons with a pooled cache
		/// and repaints the view.
		/// </summary>
		protected virtual void AfterFinalLayoutCalculation() {
			UpdateStateIdentity(ViewInfo);
			ViewInfo.View.Control.UnsubscribeAppointmentContentLayoutCalculatorEvents(contentCalculator);
			if (!ViewInfo.View.Control.IsDesignMode) {
				ViewInfo.ExecuteNavigationButtonsLayoutCalculator(GraphicsCachePool.GetCache());
				ViewInfo.View.Invalidate();
			}
		}
		void UpdateStateIdentity(SchedulerViewInfoBase schedulerViewInfo) {
			ISchedulerControlChangeTarget changeTarget = schedulerViewInfo.View.Control.InnerControl;
			if (changeTarget != null)
				changeTarget.UpdateStateIdentity();
		}
		/// <summary>
		/// Interval, container, bounds and borders are all assigned before content layout runs, so
		/// the content calculator sees a fully placed view info. The skin element info is cached
		/// last.
		/// </summary>
		protected AppointmentViewInfo CreateAppointmentViewInfo(AppointmentLayoutInfo appointmentLayoutInfo, CellContainerLayoutInfo cellContainerLayoutInfo) {
			AppointmentViewInfo appViewInfo = CreateAppointmentViewInfo(appointmentLayoutInfo.Appointment, ViewInfo.TimeZoneHelper);
			appViewInfo.Resource = appointmentLayoutInfo.Resource;
			appViewInfo.Interval.Start = appointmentLayoutInfo.Start;
			appViewInfo.Interval.End = appointmentLayoutInfo.End;
			appViewInfo.ScrollContainer = cellContainerLayoutInfo.CellContainer;
			appViewInfo.Bounds = CalculateViewInfoBounds(appointmentLayoutInfo, cellContainerLayoutInfo);
			CalculateViewInfoBorders(appointmentLayoutInfo, appViewInfo);
			CalculateContentLayout(appViewInfo, cellContainerLayoutInfo.CellContainer);
			CacheAppointmentViewInfosSkinElementInfo(appViewInfo);
			return appViewInfo;
		}
		void CalculateContentLayout(AppointmentViewInfo appViewInfo, SchedulerViewCellContainer cellContainer) {
			GraphicsCache actualCache = GetActualGraphicsCache();
			// Properties such as the resource color are set before both content passes, and the
			// final pass follows the preliminary one on the same cache.
			CalculateViewInfoProperties(appViewInfo);
			ContentCalculator.CalculatePreliminaryContentLayout(actualCache, appViewInfo);
			ContentCalculator.CalculateFinalContentLayout(actualCache, appViewInfo);
		}
		protected virtual void CalculateViewInfoProperties(AppointmentViewInfo appViewInfo) {
			if (!this.ColorizeUnlabeledAppointments)
				return;
			// Runs only when colorization was enabled at construction. An appointment whose label
			// has the NoneLabel color takes its resource's color instead.
			AppointmentLabel label = (AppointmentLabel)ViewInfo.View.Control.DataStorage.Appointments.Labels.GetById(appViewInfo.Appointment.LabelKey);
			if (label.ColorId == SchedulerColorId.NoneLabel)
				appViewInfo.ResourceColor = ViewInfo.View.GetResourceColor(appViewInfo.Resource.Id);
		}
		internal virtual void CacheAppointmentViewInfosSkinElementInfo(AppointmentViewInfo viewInfo) {
		}
		/// <summary>
		/// An explicit AppointmentHeight wins when it is nonzero. Otherwise the height is the
		/// content height plus the frame height.
		/// </summary>
		internal int CalculateMinAppointmentHeight() {
			if (ViewInfo.AppointmentHeight != 0)
				return ViewInfo.AppointmentHeight;
			int viewInfoContentHeight = CalculateViewInfoContentHeight();
			int viewInfoFrameHeight = CalculateViewInfoFrameHeight();
			return viewInfoContentHeight + viewInfoFrameHeight;
		}
		int CalculateViewInfoContentHeight() {
			ISupportAppointments supportAppointments = ViewInfo;
			object images = supportAppointments.AppointmentImages ?? supportAppointments.DefaultAppointmentImages;
			// Measures a single space, so the height depends only on the font. For example, a
			// measured 13.2 rounds up to 14, and 16-pixel images would raise the result to 16.
			SizeF textSize = supportAppointments.AppointmentAppearance.CalcTextSize(GetActualGraphicsCache(), " ", int.MaxValue);
			int textHeight = (int)Math.Ceiling(textSize.Height);
			return Math.Max(textHeight, ImageCollection.GetImageListSize(images).Height);
		}
		int CalculateViewInfoFrameHeight() {
			// Two sample horizontal view infos are built: one with zero length and one spanning
			// two days. Taking the larger padding or border from each makes the minimum height
			// cover both shapes.
			AppointmentViewInfo topPadding = new HorizontalAppointmentViewInfo(new AppointmentInstance(DateTime.Today, DateTime.Today), ViewInfo.TimeZoneHelper);
			AppointmentViewInfo bottomPadding = new HorizontalAppointmentViewInfo(new AppointmentInstance(DateTime.Today, DateTime.Today.AddDays(2)), ViewInfo.TimeZoneHelper);
			int paddingTop = Math.Max(Painter.GetTopContentPadding(bottomPadding), Painter.GetTopContentPadding(topPadding));
			int paddingBottom = Math.Max(Painter.GetBottomContentPadding(bottomPadding), Painter.GetBottomContentPadding(topPadding));
			int topBottomPaddings = paddingTop + paddingBottom;
			int borderBottom = Math.Max(Painter.GetBottomBorderWidth(bottomPadding), Painter.GetBottomBorderWidth(topPadding));
			int borderTop = Math.Max(Painter.GetTopBorderWidth(bottomPadding), Painter.GetTopBorderWidth(topPadding));
			int topBottomBordersHeight = borderBottom + borderTop;
			int paddingsAndBordersHeight = topBottomBordersHeight + topBottomPaddings;
			// When the status is shown vertically it takes no height; otherwise the status line
			// size is added.
			int statusLineHeight = ShowAppointmentStatusVertically ? 0 : CalculateAppointmentStatusSize();
			return paddingsAndBordersHeight + statusLineHeight;
		}
		/// <summary>
		/// Returns the tallest item height, or 0 when the view info has no items.
		/// </summary>
		internal int CalculateViewInfoContentHeight(AppointmentViewInfo viewInfo) {
			ViewInfoItemCollection items = viewInfo.Items;
			int count = items.Count;
			int max = 0;
			for (int i = 0; i < count; i++)
				max = Math.Max(max, items[i].Bounds.Height);
			return max;
		}
		/// <summary>
		/// Same sum as the parameterless version, but for one real view info and with its own
		/// status size from the content calculator.
		/// </summary>
		internal int CalculateViewInfoFrameHeight(AppointmentViewInfo viewInfo) {
			int topBottomPaddings = Painter.GetTopContentPadding(viewInfo) + Painter.GetBottomContentPadding(viewInfo);
			int topBottomBordersHeight = Painter.GetBottomBorderWidth(viewInfo) + Painter.GetTopBorderWidth(viewInfo);
			int paddingsAndBordersHeight = topBottomBordersHeight + topBottomPaddings;
			int statusLineHeight = ShowAppointmentStatusVertically ? 0 : ContentCalculator.CalculateAppointmentStatusSize(viewInfo);
			return paddingsAndBordersHeight + statusLineHeight;
		}
		/// <summary>
		/// Raises the recorded maximum position of each cell the appointment covers, with both ends
		/// inclusive. For example, cells 2..4 at position 3.5 become at least 3.5. Nothing is
		/// recorded when more buttons are hidden.
		/// </summary>
		internal void CalculatedMaxAppointmentPositionByCells(SchedulerViewCellContainer cellContainer, AppointmentLayoutInfo viewInfo, double position) {
			if (!ShowMoreButtons)
				return;
			for (int columnIndex = viewInfo.StartCellIndex; columnIndex <= viewInfo.EndCellIndex; columnIndex++)
				cellContainer.MaxAppointmentPositionByCells[columnIndex] = Math.Max(cellContainer.MaxAppointmentPositionByCells[columnIndex], position);
		}
		/// <summary>
		/// Never gives 0. Left or right alignment uses the vertical line width, and any other
		/// alignment uses the horizontal line height.
		/// </summary>
		int CalculateAppointmentStatusSize() {
			if (ViewInfo.AppointmentDisplayOptions.StatusDisplayType == AppointmentStatusDisplayType.Never)
				return 0;
			if (ViewInfo.AppointmentDisplayOptions.StatusAlignment == ViewInfoItemAlignment.Left || ViewInfo.AppointmentDisplayOptions.StatusAlignment == ViewInfoItemAlignment.Right)
					return Painter.VerticalStatusLineWidth;
			return Painter.HorizontalStatusLineHeight;
		}
		/// <summary>
		/// Outside Async mode, work can run on thread-manager tasks, so a pooled cache is used
		/// instead of the cache passed to the constructor.
		/// </summary>
		internal GraphicsCache GetActualGraphicsCache() {
			if (!IsSingleThread(ViewInfo))
				return GraphicsCachePool.GetCache();
			return this.cache;
		}
		/// <summary>
		/// A view info that is not an IViewAsyncAccessor counts as single-threaded.
		/// </summary>
		bool IsSingleThread(ISupportAppointments viewInfo) {
			IViewAsyncAccessor viewAsyncAccessor = viewInfo as IViewAsyncAccessor;
			if (viewAsyncAccessor == null)
				return true;
			if (viewAsyncAccessor.View.UseAsyncMode == SchedulerAsyncMode.Async)
				return true;
			return false;
		}
		/// <summary>
		/// Needs three things: the view option, the skin's colorization flag, and at least one
		/// label whose color is NoneLabel.
		/// </summary>
		bool CanColorizeUnlabeledAppointments() {
			if (!ViewInfo.ColorizeUnlabeledAppointments)
				return false;			
			if (!SkinPainterHelper.GetSkinBooleanProperty(this.ViewInfo.View.Control.LookAndFeel, SchedulerSkins.OptUseAppointmentColorization))
				return false;
			IAppointmentLabel unLabelled = ViewInfo.View.Control.DataStorage.Appointments.Labels.FirstOrDefault(l => ((AppointmentLabel)l).ColorId == SchedulerColorId.NoneLabel);
			if (unLabelled == null)
				return false;
			return true;
		}
	}
}
