// Stand-in for a command that starts an operation on the control.
using System;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Operations;
namespace DevExpress.XtraScheduler.Commands {
	public abstract class OperationCommand : SchedulerMenuItemSimpleCommand {
		protected OperationCommand(SchedulerControl control) : base(control) { SchedulerControl = control; }
		protected internal SchedulerControl SchedulerControl { get; private set; }
		public Operations.IOperation LastOperation { get; private set; }
		protected internal abstract Operations.IOperation CreateOperation();
		protected internal override void ExecuteCore() { LastOperation = CreateOperation(); if (LastOperation != null) LastOperation.Start(); }
	}
}
