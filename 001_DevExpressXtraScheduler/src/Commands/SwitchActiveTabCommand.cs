/*
 * Switches the scheduler's active resource tab. Execute creates the command through the factory
 * service, fills the custom UI state with the category id and resource, and forces execution.
 * ForceExecute then sets the active resource on the category controller and the selection's
 * resource inside one BeginUpdate/EndUpdate batch. If the service, command or scheduler owner is
 * missing, or the state has another type, the call does nothing.
 */
using DevExpress.Utils.Commands;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.EventArgsImplementations;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Commands {
	#region SwitchActiveTabCommandUIState
	public class SwitchActiveTabCommandUIState : ICommandUIState {
		bool ICommandUIState.Enabled { get; set; }
		bool ICommandUIState.Visible { get; set; }
		bool ICommandUIState.Checked { get; set; }
		object ICommandUIState.EditValue { get; set; }
		/// <summary>
		/// Together with Resource, this carries the arguments of the switch. The interface members
		/// are not used by ForceExecute.
		/// </summary>
		public object ResourceCategoryId { get; set; }
		public Resource Resource { get; set; }
	}
	#endregion
	#region SwitchActiveTabCommand
	public class SwitchActiveTabCommand : SchedulerCommand {
		const SchedulerMenuItemId NoMenuItemId = (SchedulerMenuItemId)(-1);
		internal static void Execute(InnerSchedulerControl control, object resourceCategoryId, Resource resource) {
			ISchedulerCommandFactoryService service = control.GetService<ISchedulerCommandFactoryService>();
			var command = service?.CreateCommand(SchedulerCommandId.SwitchActiveTab);
			var state = command?.CreateDefaultCommandUIState();
			var castedState = state as SwitchActiveTabCommandUIState;
			// A state of another type gets no values, and ForceExecute later returns at its type
			// check.
			if (castedState != null)
			{
				castedState.ResourceCategoryId = resourceCategoryId;
				castedState.Resource = resource;
			}
			command?.ForceExecute(state);
		}
		public SwitchActiveTabCommand(ISchedulerCommandTarget target) 
			: base(target) {
		}
		public override SchedulerMenuItemId MenuId {
			get { return NoMenuItemId; }
		}
		public override SchedulerStringId MenuCaptionStringId {
			get { return SchedulerStringId.Menu_MultitreadingMenu; }
		}
		public override SchedulerStringId DescriptionStringId {
			get { return SchedulerStringId.Menu_MultitreadingMenu; }
		}
		public override void ForceExecute(ICommandUIState state) {
			if (state == null)
				return;
			var scheduler = (SchedulerControl)this.Control?.Owner;
			var stateCast = state as SwitchActiveTabCommandUIState;
			if (scheduler == null || stateCast == null)
				return;
			// Both changes are applied as one update, and the finally block ends the update even
			// if SetActiveResource throws.
			scheduler.BeginUpdate();
			try
			{
				scheduler.ResourceCategoryController.SetActiveResource(stateCast.ResourceCategoryId, stateCast.Resource);
				scheduler.Selection.Resource = stateCast.Resource;
			}
			finally { scheduler.EndUpdate(); }
		}
		public override ICommandUIState CreateDefaultCommandUIState() {
			return new SwitchActiveTabCommandUIState();
		}
		protected override void UpdateUIStateCore(ICommandUIState state) {
		}
	}
	#endregion
}
