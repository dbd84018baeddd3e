/*
 * Builds the timeline-specific appointment layout strategies, grouping strategies and selection
 * bar calculator for a scheduler view, in place of the base factory's versions. Appointment layout
 * defaults to fixed height, and auto height is only produced on explicit request. The selection
 * bar calculator comes from whichever grouping strategy the base selection picks for the view.
 */
namespace DevExpress.XtraScheduler.Drawing {
    #region TimelineViewFactoryHelper
    public class TimelineViewFactoryHelper : ViewFactoryHelper {
        public virtual TimelineViewAppointmentsLayoutAutoHeightStrategy CreateAppointmentsLayoutAutoHeightStrategy(DevExpress.XtraScheduler.SchedulerViewBase view) {
            return new TimelineViewAppointmentsLayoutAutoHeightStrategy(view);
        }
        public virtual TimelineViewAppointmentsLayoutFixedHeightStrategy CreateAppointmentsLayoutFixedHeightStrategy(DevExpress.XtraScheduler.SchedulerViewBase view) {
            return new TimelineViewAppointmentsLayoutFixedHeightStrategy(view);
        }
        /// <summary>
        /// The base-class entry point returns the same fixed-height strategy as the method above,
        /// so auto height is never chosen through this path.
        /// </summary>
        public override AppointmentsBaseLayoutStrategy CreateAppointmentsLayoutStrategy(DevExpress.XtraScheduler.SchedulerViewBase view) {
            return new TimelineViewAppointmentsLayoutFixedHeightStrategy(view);
        }
        public override ViewGroupTypeStrategy CreateGroupByDateStrategy() {
            return new TimelineViewGroupByDateStrategy();
        }
        public override ViewGroupTypeStrategy CreateGroupByNoneStrategy() {
            return new TimelineViewGroupByNoneStrategy();
        }
        public override ViewGroupTypeStrategy CreateGroupByResourceStrategy() {
            return new TimelineViewGroupByResourceStrategy();
        }
        public virtual SelectionBarLayoutCalculator CreateSelectionBarLayoutCalculator(SchedulerViewInfoBase viewInfo, DevExpress.Utils.Drawing.GraphicsCache cache, ViewPainterBase painter, SchedulerHeaderCollection anchorHeaders) {
            // The cast needs SelectStrategy to return a timeline grouping strategy for this view;
            // any other type throws InvalidCastException.
            TimelineViewGroupTypeStrategy strategy = (TimelineViewGroupTypeStrategy)SelectStrategy(viewInfo.View);
            return strategy.CreateSelectionBarLayoutCalculator(cache, viewInfo, painter, anchorHeaders);
        }
    }
    #endregion
}
