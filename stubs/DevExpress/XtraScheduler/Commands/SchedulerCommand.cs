// Stand-in for DevExpress.XtraScheduler.Commands.SchedulerCommand: checks its UI state, then runs ExecuteCore.
using System;
using DevExpress.Utils.Commands;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler.Commands {
	public abstract class SchedulerCommand {
		protected SchedulerCommand(ISchedulerCommandTarget target) { if (target == null) throw new ArgumentNullException("target"); Target = target; }
		public ISchedulerCommandTarget Target { get; private set; }
		protected internal InnerSchedulerControl InnerControl { get { return Target.InnerControl; } }
		protected internal InnerSchedulerControl Control { get { return Target.InnerControl; } }
		public virtual SchedulerCommandId Id { get { return SchedulerCommandId.None; } }
		public virtual SchedulerMenuItemId MenuId { get { return SchedulerMenuItemId.Custom; } }
		public virtual SchedulerStringId MenuCaptionStringId { get { return default(SchedulerStringId); } }
		public virtual SchedulerStringId DescriptionStringId { get { return default(SchedulerStringId); } }
		protected virtual System.Reflection.Assembly ImageResourceAssembly { get { return GetType().Assembly; } }
		public virtual ICommandUIState CreateDefaultCommandUIState() { return new DefaultCommandUIState(); }
		public void UpdateUIState(ICommandUIState state) { UpdateUIStateCore(state); }
		/// <summary>
		/// Empty in this stub, so Execute's Enabled check rests on the default state alone;
		/// DevExpress commands set Enabled and Visible here.
		/// </summary>
		protected virtual void UpdateUIStateCore(ICommandUIState state) { }
		public void Execute() { ICommandUIState state = CreateDefaultCommandUIState(); UpdateUIState(state); if (state.Enabled) ForceExecute(state); }
		public virtual void ForceExecute(ICommandUIState state) { ExecuteCore(); }
		protected internal virtual void ExecuteCore() { }
	}
}
