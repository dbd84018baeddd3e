// Stand-in for a view's factory helper: makes its layout and grouping strategies and picks the one for the view's group type.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public class ViewFactoryHelper {
		public virtual AppointmentsBaseLayoutStrategy CreateAppointmentsLayoutStrategy(SchedulerViewBase view) { return new AppointmentsBaseLayoutStrategy(view); }
		public virtual ViewGroupTypeStrategy CreateGroupByNoneStrategy() { return new ViewGroupTypeStrategy(); }
		public virtual ViewGroupTypeStrategy CreateGroupByDateStrategy() { return new ViewGroupTypeStrategy(); }
		public virtual ViewGroupTypeStrategy CreateGroupByResourceStrategy() { return new ViewGroupTypeStrategy(); }
		public ViewGroupTypeStrategy SelectStrategy(SchedulerViewBase view) {
			switch (view.GroupType) {
				case SchedulerGroupType.Date: return CreateGroupByDateStrategy();
				case SchedulerGroupType.Resource: return CreateGroupByResourceStrategy();
				default: return CreateGroupByNoneStrategy();
			}
		}
	}
}
