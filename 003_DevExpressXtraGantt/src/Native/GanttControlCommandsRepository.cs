/*
 * Command set of the Gantt control: registers thirteen commands, each built on the same control,
 * covering an empty command, horizontal lines, resize permission, and choices of which panels are
 * visible and which panel is fixed. The registrations run from the base constructor, so every
 * command exists as soon as the repository is constructed, and any GanttCommandId outside this
 * list throws from GetCommand.
 */
using DevExpress.XtraGantt.Ribbon;
namespace DevExpress.XtraGantt.Native {
    class GanttControlCommandsRepository : ControlCommandsRepository<GanttControl, GanttCommandBase, GanttCommandId> {
        public GanttControlCommandsRepository(GanttControl control) : base(control) {
        }
        protected override void RegisterCommands() {
            // Control is already assigned here because the base constructor sets it before calling
            // this method.
            RegisterCommand(GanttCommandId.Empty, new EmptyCommand(Control));
            RegisterCommand(GanttCommandId.ShowHorzLines, new ShowHorzLinesCommand(Control));
            RegisterCommand(GanttCommandId.ChangeAllowResize, new ChangeAllowResizeCommand(Control));
            RegisterCommand(GanttCommandId.ChoosePanelVisibility, new ChoosePanelVisibilityCommand(Control));
            RegisterCommand(GanttCommandId.SetDefaultPanelVisibility, new SetDefaultPanelVisibilityCommand(Control));
            RegisterCommand(GanttCommandId.SetBothPanelsVisibility, new SetBothPanelsVisibilityCommand(Control));
            RegisterCommand(GanttCommandId.SetChartPanelVisibility, new SetChartPanelVisibilityCommand(Control));
            RegisterCommand(GanttCommandId.SetTreePanelVisibility, new SetTreePanelVisibilityCommand(Control));
            RegisterCommand(GanttCommandId.ChooseFixedPanel, new ChooseFixedPanelCommand(Control));
            RegisterCommand(GanttCommandId.SetDefaultFixedPanel, new SetDefaultFixedPanelCommand(Control));
            RegisterCommand(GanttCommandId.SetNoneFixedPanel, new SetNoneFixedPanelCommand(Control));
            RegisterCommand(GanttCommandId.SetChartFixedPanel, new SetChartFixedPanelCommand(Control));
            RegisterCommand(GanttCommandId.SetTreeFixedPanel, new SetTreeFixedPanelCommand(Control));
        }
    }
}
