/*
 * Lays out prev/next navigation buttons for the agenda view. Every container is used regardless of
 * resource. The button area is taken from the first container's bounds, narrowed by the grid's
 * vertical scrollbar width and optionally widened to the left by the painter's overlap.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Native;
using System.Drawing;

namespace DevExpress.XtraScheduler.Drawing.Internal {
	public class AgendaNavigationButtonsLayoutCalculator : NavigationButtonsLayoutCalculator {
		public AgendaNavigationButtonsLayoutCalculator(PrevNextAppointmentIntervalPairCollection data, GraphicsCache cache, SchedulerViewInfoBase viewInfo, NavigationButtonPainter painter, bool makeHorzOverlap)
			: base(data, cache, viewInfo, painter, makeHorzOverlap) { 
		}
		/// <summary>
		/// The agenda does not split containers per resource, so the collection is returned
		/// unchanged.
		/// </summary>
		protected internal override SchedulerViewCellContainerCollection FilterContainersByResource(SchedulerViewCellContainerCollection containers, Resource resource) {
			return containers;
		}
		/// <summary>
		/// Returns Rectangle.Empty for no containers; otherwise only the first container's bounds
		/// count. The casts throw if the view info or the grid's main view has another type.
		/// </summary>
		protected internal override Rectangle CalculateContainersBounds(SchedulerViewCellContainerCollection containers) {
			int count = containers.Count;
			if (count == 0)
				return Rectangle.Empty;
			AgendaViewInfo viewInfo = (AgendaViewInfo)ViewInfo;
			DevExpress.XtraScheduler.Internal.SchedulerGridView schedulerGridView = (DevExpress.XtraScheduler.Internal.SchedulerGridView)viewInfo.GridControl.MainView;
			Rectangle bounds = containers[0].Bounds;
			// The scrollbar width is removed so buttons sit left of the grid's vertical scrollbar.
			Rectangle containerRect = new Rectangle(bounds.X, bounds.Y, bounds.Width - schedulerGridView.ActualVScrollBarWidth, bounds.Height);
			int horzOverlap = MakeHorzOverlap ? Painter.HorizontalOverlap : 0;
			// The rectangle, expanded left by the overlap when MakeHorzOverlap is set, is passed
			// through CoordConverter.
			return CoordConverter.Transform(containerRect, RectUtils.ExpandToLeft(containerRect, horzOverlap));
		}
	}
}
