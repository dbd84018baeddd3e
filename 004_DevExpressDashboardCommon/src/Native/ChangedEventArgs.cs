// Own type of DashboardCommon, missing from the fragment: a change notification with its reason.
using System;
namespace DevExpress.DashboardCommon.Native {
	public class ChangedEventArgs : EventArgs {
		public ChangedEventArgs(ChangeReason reason, object context) : this(reason, context, null) { }
		public ChangedEventArgs(ChangeReason reason, object context, object parameters) {
			Reason = reason;
			Context = context;
			Parameters = parameters;
		}
		public ChangeReason Reason { get; }
		public object Context { get; }
		public object Parameters { get; }
	}
}
