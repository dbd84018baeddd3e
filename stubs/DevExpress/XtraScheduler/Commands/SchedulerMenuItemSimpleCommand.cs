// Stand-in for the simple menu-item command base.
using System;
namespace DevExpress.XtraScheduler.Commands {
	public abstract class SchedulerMenuItemSimpleCommand : SchedulerCommand {
		protected SchedulerMenuItemSimpleCommand(ISchedulerCommandTarget target) : base(target) { }
	}
}
