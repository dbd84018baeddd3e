/*
 * Event argument types for dashboard item notifications, all fixed at construction. The generic
 * base pairs the affected item with the inner arguments of the wrapped event.
 * DashboardItemEventArgs uses EventArgs.Empty as its inner arguments, and
 * DashboardItemChangedEventArgs carries a ChangedEventArgs. Component renames report both the old
 * and the new name, and the automatic-updates arguments carry a single flag.
 */
using System;

namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// The constraint makes InnerArgs always an EventArgs type, so the original notification's
	/// details stay typed for handlers.
	/// </summary>
	public abstract class DashboardItemEventArgsBase<TInnerArgs> : EventArgs where TInnerArgs : EventArgs {
		public DashboardItem DashboardItem { get; private set; }
		public TInnerArgs InnerArgs { get; private set; }
		protected DashboardItemEventArgsBase(DashboardItem dashboardItem, TInnerArgs innerArgs) {
			DashboardItem = dashboardItem;
			InnerArgs = innerArgs;
		}
	}
	public class DashboardItemEventArgs : DashboardItemEventArgsBase<EventArgs> {
		public DashboardItemEventArgs(DashboardItem dashboardItem) : base(dashboardItem, EventArgs.Empty) { }
	}
	public class DashboardItemChangedEventArgs : DashboardItemEventArgsBase<ChangedEventArgs> {
		public DashboardItemChangedEventArgs(DashboardItem dashboardItem, ChangedEventArgs innerArgs)
			: base(dashboardItem, innerArgs) {
		}
	}
	public class ComponentNameChangedEventArgs : EventArgs {
		public string OldComponentName { get; private set; }
		public string NewComponentName { get; private set; }
		public ComponentNameChangedEventArgs(string oldComponentName, string newComponentName) {
			OldComponentName = oldComponentName;
			NewComponentName = newComponentName;
		}
	}
	public class EnableAutomaticUpdatesEventArgs : EventArgs {
		public bool EnableAutomaticUpdates { get; private set; }
		public EnableAutomaticUpdatesEventArgs(bool enableAutomaticUpdates) {
			EnableAutomaticUpdates = enableAutomaticUpdates;
		}
	}
}
