/*
 * Holds base commands for the desktop scheduler. OpenPrevNextAppointmentCommand steps to another
 * appointment while a modal form is open and flags the scheduler to show another edit form.
 * ChangeAppointmentPropertyImageCommand runs the base image change inside a forced synchronous
 * mode. SchedulerMenuItemWinSimpleCommand ties commands to their SchedulerControl owner and loads
 * images from this assembly. AppointmentCreateDependencyOperationCommand starts linking from one
 * selected, normal appointment with an id.
 */
using System;
using System.Reflection;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Services;
using DevExpress.Utils.Commands;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Commands {
	#region OpenPrevNextAppointmentCommand
	public abstract class OpenPrevNextAppointmentCommand : SchedulerMenuItemWinSimpleCommand {
		const SchedulerMenuItemId NoMenuItemId = (SchedulerMenuItemId)(-1);
		protected OpenPrevNextAppointmentCommand(ISchedulerCommandTarget control) : base(control) { }
		public override SchedulerMenuItemId MenuId { get { return NoMenuItemId; } }
		public override SchedulerStringId MenuCaptionStringId { get { return SchedulerStringId.Menu_OpenNextAppointment; } }
		public override SchedulerStringId DescriptionStringId { get { return SchedulerStringId.Msg_OpenNextAppointmentFormDescription; } }
		protected override void UpdateUIStateCore(ICommandUIState state) {
			// The command is both enabled and shown only when the active view holds at least one
			// appointment view info.
			bool hasAppointments = SchedulerControl.ActiveView.ViewInfo.CellContainers.TotalAppointmentViewInfoCount > 0;
			state.Enabled = hasAppointments;
			state.Visible = hasAppointments;
		}
		protected internal override void ExecuteCore() {
			ISchedulerStateService service = SchedulerControl.GetService<ISchedulerStateService>();
			// When no modal form is open, the command does nothing and changes no selection.
			if (!service.IsModalFormOpened)
				return;
			SelectNewAppointment();
			// The new form is requested only if the step left an appointment selected. If
			// selecting cleared the selection, no form is requested.
			if (Control.SelectedAppointments.Count > 0)
				SchedulerControl.ShowAnotherEditAppointmentForm = true;
		}
		protected abstract void SelectNewAppointment();
	}
	#endregion
	#region ChangeAppointmentPropertyImageCommand
	public abstract class ChangeAppointmentPropertyImageCommand : ChangeAppointmentPropertyImageCommandCore<System.Drawing.Image> {
		protected ChangeAppointmentPropertyImageCommand(ISchedulerCommandTarget target, object newValue)
			: base(target, newValue) {
		}
		protected internal override void ExecuteCore() {
			ForceSyncMode();
			base.ExecuteCore();
			ResetForceSyncMode();
		}
		protected void ForceSyncMode() {
			// When the active view's owner does not implement IViewAsyncSupport, both helpers do
			// nothing and the change runs in the view's usual mode.
			IViewAsyncSupport viewAsyncSupport = Control.ActiveView.Owner as IViewAsyncSupport;
			if (viewAsyncSupport != null)
				viewAsyncSupport.ForceSyncMode(SchedulerAsyncMode.Force);
		}
		protected void ResetForceSyncMode() {
			IViewAsyncSupport viewAsyncSupport = Control.ActiveView.Owner as IViewAsyncSupport;
			if (viewAsyncSupport != null)
				viewAsyncSupport.ResetForceSyncMode();
		}
	}
	#endregion
	#region SchedulerMenuItemWinSimpleCommand (winforms only)
	public abstract class SchedulerMenuItemWinSimpleCommand : SchedulerMenuItemSimpleCommand {
		readonly SchedulerControl control;
		protected SchedulerMenuItemWinSimpleCommand(ISchedulerCommandTarget target) : base(target) {
			// A target whose inner control is not owned by a SchedulerControl is rejected through
			// Exceptions.ThrowArgumentException.
			control = InnerControl.Owner as SchedulerControl;
			if (control == null)
				Exceptions.ThrowArgumentException("target", target);
		}
		protected internal SchedulerControl SchedulerControl { get { return control; } }
		/// <summary>
		/// Command images are loaded from the assembly that contains this code.
		/// </summary>
		protected override Assembly ImageResourceAssembly { get { return Assembly.GetExecutingAssembly(); } }
	}
	#endregion
	#region AppointmentCreateDependencyOperationCommand
	public class AppointmentCreateDependencyOperationCommand : OperationCommand {
		const SchedulerMenuItemId CreateAppointmentDependencyMenuId = (SchedulerMenuItemId)38;
		public AppointmentCreateDependencyOperationCommand(SchedulerControl control)
			: base(control) {
		}
		public override SchedulerStringId DescriptionStringId { get { return SchedulerStringId.Caption_Command_CreateAppointmentDependency; } }
		public override SchedulerStringId MenuCaptionStringId { get { return SchedulerStringId.Command_CreateAppointmentDependency; } }
		public override SchedulerMenuItemId MenuId { get { return CreateAppointmentDependencyMenuId; } }
		protected override void UpdateUIStateCore(ICommandUIState state) {
			state.Checked = false;
			state.Visible = true;
			// The count check short-circuits, so IsCommandEnabled, which reads collection[0], is
			// never reached with an empty selection.
			state.Enabled = SchedulerControl.SelectedAppointments.Count != 0 && IsCommandEnabled();
		}
		protected internal override Operations.IOperation CreateOperation() {
			// This takes the first selected appointment. The UI state enables the command only
			// when exactly one is selected.
			return new AppointmentDependencyCreatingOperation(SchedulerControl, SchedulerControl.SelectedAppointments[0]);
		}
		bool IsCommandEnabled() {
			AppointmentBaseCollection collection = SchedulerControl.SelectedAppointments;
			// Enabling needs exactly one selection of type Normal with a non-null Id, plus a data
			// storage. A recurring occurrence or an appointment without an id disables the
			// command.
			bool oneItem = collection.Count == 1;
			bool normalAppointmentItem = collection[0].Type == AppointmentType.Normal;
			bool savedItem = collection[0].Id != null;
			return oneItem && normalAppointmentItem && savedItem && SchedulerControl.DataStorage != null;
		}
	}
	#endregion
}
