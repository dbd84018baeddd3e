// Stand-in for a view's factory helper: makes its layout and grouping strategies and picks the one for the view's group type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Paint;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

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
