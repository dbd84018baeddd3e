/*
 * Defines the command layer behind the Gantt ribbon: GanttCommandId values name commands,
 * GanttCommandBase subclasses read and change the control's OptionsView and OptionsSplitter
 * settings, and the bar-creator and generation-manager types bind those commands to bars and
 * ribbon pages typed for GanttControl. GanttBarsHelper.AddDefaultBars feeds the registered creator
 * arrays to a run-time bars generator. Executing a command goes through ForceExecute, which
 * applies the change and then asks the control to refresh command UI on idle. Check states come
 * back through UpdateUIStateCore, which reads the current option value.
 */
#pragma warning disable 1591
#pragma warning disable 618
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraBars.Commands.Design;
using DevExpress.XtraBars.Commands.Internal;
using DevExpress.XtraBars.Commands.Ribbon;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGantt.Localization;
using DevExpress.XtraGantt.Ribbon.Internal;
using DevExpress.XtraGantt.Scheduling;
#region GanttCommandId
namespace DevExpress.XtraGantt.Ribbon {
    /// <summary>
    /// Command identifier wrapping a private int: two ids are equal exactly when their ints match
    /// and the hash is the int's hash, so ids behave as keys. No == operator is declared, so
    /// comparisons go through Equals.
    /// </summary>
    public struct GanttCommandId {
        readonly int intValue;
        GanttCommandId(int value) { this.intValue = value; }
        public override bool Equals(object obj) {
            return obj is GanttCommandId && this.intValue == ((GanttCommandId)obj).intValue;
        }
        public override int GetHashCode() { return intValue.GetHashCode(); }
        /// <summary>
        /// Empty is what the page category, page group and ribbon generation manager report as
        /// their empty command id; it and the two Choose ids are internal.
        /// </summary>
        internal static readonly GanttCommandId Empty = new GanttCommandId(0);
        public static readonly GanttCommandId ShowHorzLines = new GanttCommandId(1);
        public static readonly GanttCommandId ChangeAllowResize = new GanttCommandId(2);
        /// <summary>
        /// The Choose ids belong to commands that carry a caption and image but no action, while
        /// each Set id after them assigns one splitter option value.
        /// </summary>
        internal static readonly GanttCommandId ChoosePanelVisibility = new GanttCommandId(5);
        public static readonly GanttCommandId SetDefaultPanelVisibility = new GanttCommandId(6);
        public static readonly GanttCommandId SetBothPanelsVisibility = new GanttCommandId(7);
        public static readonly GanttCommandId SetChartPanelVisibility = new GanttCommandId(8);
        public static readonly GanttCommandId SetTreePanelVisibility = new GanttCommandId(9);
        internal static readonly GanttCommandId ChooseFixedPanel = new GanttCommandId(10);
        public static readonly GanttCommandId SetDefaultFixedPanel = new GanttCommandId(11);
        public static readonly GanttCommandId SetNoneFixedPanel = new GanttCommandId(12);
        public static readonly GanttCommandId SetChartFixedPanel = new GanttCommandId(13);
        public static readonly GanttCommandId SetTreeFixedPanel = new GanttCommandId(14);
    }
}
#endregion
#region GanttCommandBase
namespace DevExpress.XtraGantt.Ribbon {
    public abstract class GanttCommandBase : ControlCommand<GanttControl, GanttCommandId, GanttStringId> {
        public GanttCommandBase(GanttControl control) : base(control) { }
        protected override string SvgImageResourcePrefix { get { return "DevExpress.XtraGantt.Images"; } }
        /// <summary>
        /// The getter reads GanttLocalizer.Active on every access, so text for GanttStringId values
        /// follows whichever localizer is active at that moment.
        /// </summary>
        protected override DevExpress.Utils.Localization.XtraLocalizer<GanttStringId> Localizer {
            get { return GanttLocalizer.Active; }
        }
        protected override string ImageResourcePrefix { get { return string.Empty; } }
        /// <summary>
        /// The subclass action runs first and the idle refresh is queued after it, so the refresh
        /// sees the new option values. The base ExecuteInternal is empty, so commands without an
        /// override (EmptyCommand and the two Choose commands) change nothing when executed.
        /// </summary>
        public override void ForceExecute(ICommandUIState state) {
            ExecuteInternal(state);
            Control.UpdateUICommandsOnIdle();
        }
        protected virtual void ExecuteInternal(ICommandUIState state) {
        }
        /// <summary>
        /// Sealed, so subclasses shape the UI state, such as Checked, only by overriding
        /// UpdateUIStateCore, whose base version here does nothing.
        /// </summary>
        public sealed override void UpdateUIState(ICommandUIState state) { base.UpdateUIState(state); }
        protected override void UpdateUIStateCore(ICommandUIState state) {
        }
    }
    /// <summary>
    /// Page categories and page groups both report GanttCommandId.Empty as their empty command id.
    /// </summary>
    public abstract class GanttRibbonPageCategory : ControlCommandBasedRibbonPageCategory<GanttControl, GanttCommandId> {
        protected override GanttCommandId EmptyCommandId { get { return GanttCommandId.Empty; } }
    }
    public abstract class GanttRibbonPageGroup : ControlCommandBasedRibbonPageGroup<GanttControl, GanttCommandId> {
        protected override GanttCommandId EmptyCommandId { get { return GanttCommandId.Empty; } }
    }
    #region Ribbon item classes
    public abstract class GanttCommandBarButtonItem : ControlCommandBarButtonItem<GanttControl, GanttCommandId> { }
    public abstract class GanttCommandBarCheckItem : ControlCommandBarCheckItem<GanttControl, GanttCommandId> { }
    public abstract class GanttCommandBarSubItem : ControlCommandBarSubItem<GanttControl, GanttCommandId> { }
    #endregion
}
#endregion
#region GanttBarController
namespace DevExpress.XtraGantt.Ribbon {
    /// <summary>
    /// Bar type produced by every GanttCommandBarCreator; its default text is an empty string.
    /// </summary>
    class GanttCommandBar : ControlCommandBasedBar<GanttControl, GanttCommandId> {
        public override string DefaultText { get { return string.Empty; } }
    }
    /// <summary>
    /// Base for Gantt bar creators: CreateBar returns a new GanttCommandBar each call and
    /// SupportedBarType reports that type. Both Should... flags default to false, and subclasses
    /// may override them.
    /// </summary>
    abstract class GanttCommandBarCreator : ControlCommandBarCreator {
        public virtual bool ShouldCreateNewRibbonPageGroupInstance {
            get { return false; }
        }
        public virtual bool ShouldCreateNewRibbonPageInstance {
            get { return false; }
        }
        public override System.Type SupportedBarType { get { return typeof(GanttCommandBar); } }
        public override Bar CreateBar() { return new GanttCommandBar(); }
    }
    /// <summary>
    /// Both managers only pass creator, container and controller to their bases; the ribbon manager
    /// also supplies Empty as its empty command id.
    /// </summary>
    class GanttBarGenerationManager : BarGenerationManager<GanttControl, GanttCommandId> {
        public GanttBarGenerationManager(ControlCommandBarCreator creator, System.ComponentModel.Component container, ControlCommandBarControllerBase<GanttControl, GanttCommandId> barController)
            : base(creator, container, barController) {
        }
    }
    class GanttRibbonGenerationManager : RibbonGenerationManager<GanttControl, GanttCommandId> {
        public GanttRibbonGenerationManager(ControlCommandBarCreator creator, System.ComponentModel.Component container, ControlCommandBarControllerBase<GanttControl, GanttCommandId> barController)
            : base(creator, container, barController) {
        }
        protected override GanttCommandId EmptyCommandId { get { return GanttCommandId.Empty; } }
    }
    public class GanttBarsHelper {
        public static void AddDefaultBars(RunTimeBarsGenerator<GanttControl, GanttCommandId> bg) {
            // Additions are bracketed by BeginAddNewBars and EndAddNewBars, with the end call in
            // finally so the generator is closed even if adding a creator throws.
            bg.BeginAddNewBars();
            try {
                // The list is a static field shared by every call, so it is cleared before being
                // refilled; without the Clear each call would append another copy of the creators
                // and add their bars again.
                List<ControlCommandBarCreator[]> collection = CreatorsArrayCollection;
                collection.Clear();
                UpdateCommandBarCreators(collection);
                // Arrays are handed to the generator in list order, each with BarInsertMode.Add.
                for (int i = 0; i < collection.Count; i++) {
                    ControlCommandBarCreator[] creators = collection[i];
                    bg.AddNewBars(creators, string.Empty, BarInsertMode.Add);
                }
            }
            finally {
                bg.EndAddNewBars();
            }
        }
        static void UpdateCommandBarCreators(List<ControlCommandBarCreator[]> creatorsArrayCollection) {
            // GanttViewBarCreators is the only array registered here; any array added to this
            // method would be turned into bars in the order added.
            creatorsArrayCollection.Add(GanttViewBarCreators);
        }
        static List<ControlCommandBarCreator[]> CreatorsArrayCollection { get { return creatorsArrayCollectionCore; } }
        static List<ControlCommandBarCreator[]> creatorsArrayCollectionCore = new List<ControlCommandBarCreator[]>();
        /// <summary>
        /// One creator instance held in a static readonly array, so every AddDefaultBars call
        /// reuses the same GanttSplitViewBarCreator object.
        /// </summary>
        static readonly ControlCommandBarCreator[] GanttViewBarCreators = new ControlCommandBarCreator[] { new GanttSplitViewBarCreator() };
    }
}
#endregion
#region GanttCommands
namespace DevExpress.XtraGantt.Ribbon {
    /// <summary>
    /// Command for GanttCommandId.Empty: caption and description are returned directly as empty
    /// strings, and reading MenuCaptionStringId or DescriptionStringId throws
    /// NotImplementedException.
    /// </summary>
    class EmptyCommand : GanttCommandBase {
        public EmptyCommand(GanttControl control) : base(control) { }
        public override GanttCommandId Id { get { return GanttCommandId.Empty; } }
        public override string MenuCaption { get { return string.Empty; } }
        public override string Description { get { return string.Empty; } }
        public override GanttStringId MenuCaptionStringId { get { throw new System.NotImplementedException(); } }
        public override GanttStringId DescriptionStringId { get { throw new System.NotImplementedException(); } }
    }
    /// <summary>
    /// Check-style toggle bound to OptionsView.ShowHorzLines.
    /// </summary>
    class ShowHorzLinesCommand : GanttCommandBase {
        public ShowHorzLinesCommand(GanttControl control) : base(control) { }
        public override GanttCommandId Id { get { return GanttCommandId.ShowHorzLines; } }
        public override GanttStringId MenuCaptionStringId { get { return GanttStringId.ShowHorzLinesCaption; } }
        public override GanttStringId DescriptionStringId { get { return GanttStringId.ShowHorzLinesDescription; } }
        protected override void ExecuteInternal(ICommandUIState state) {
            base.ExecuteInternal(state);
            // Writes the inverse of state.Checked: with Checked true, which UpdateUIStateCore
            // reports while lines are shown, execution hides them, and with false it shows them.
            Control.OptionsView.ShowHorzLines = !state.Checked;
        }
        protected override void UpdateUIStateCore(ICommandUIState state) {
            base.UpdateUIStateCore(state);
            // Checked mirrors the live option value, which the next ExecuteInternal then inverts.
            state.Checked = Control.OptionsView.ShowHorzLines;
        }
    }
    /// <summary>
    /// Same toggle pattern as ShowHorzLinesCommand, applied to OptionsSplitter.AllowResize, with
    /// the AllowResize image.
    /// </summary>
    class ChangeAllowResizeCommand : GanttCommandBase {
        public ChangeAllowResizeCommand(GanttControl control) : base(control) { }
        public override GanttCommandId Id { get { return GanttCommandId.ChangeAllowResize; } }
        public override GanttStringId MenuCaptionStringId { get { return GanttStringId.ChangeAllowResizeCaption; } }
        public override GanttStringId DescriptionStringId { get { return GanttStringId.ChangeAllowResizeDescription; } }
        protected override void ExecuteInternal(ICommandUIState state) {
            base.ExecuteInternal(state);
            Control.OptionsSplitter.AllowResize = !state.Checked;
        }
        protected override void UpdateUIStateCore(ICommandUIState state) {
            base.UpdateUIStateCore(state);
            state.Checked = Control.OptionsSplitter.AllowResize;
        }
        public override string ImageName { get { return "AllowResize"; } }
    }
    /// <summary>
    /// Has caption, description and image but overrides neither ExecuteInternal nor
    /// UpdateUIStateCore, so executing it only queues the idle UI refresh.
    /// </summary>
    class ChoosePanelVisibilityCommand : GanttCommandBase {
        public ChoosePanelVisibilityCommand(GanttControl control) : base(control) { }
        public override GanttCommandId Id { get { return GanttCommandId.ChoosePanelVisibility; } }
        public override GanttStringId MenuCaptionStringId { get { return GanttStringId.ChoosePanelVisibilityCaption; } }
        public override GanttStringId DescriptionStringId { get { return GanttStringId.ChoosePanelVisibilityDescription; } }
        public override string ImageName { get { return "PanelVisibility"; } }
    }
    /// <summary>
    /// Shared body of the panel-visibility commands. Execution ignores the incoming state and
    /// assigns the subclass value, so executing an already checked command reassigns the same
    /// value. The item reports Checked when the splitter already holds that value: with
    /// PanelVisibility set to Chart, SetChartPanelVisibilityCommand is checked.
    /// </summary>
    abstract class PanelVisibilityBaseCommand : GanttCommandBase {
        public PanelVisibilityBaseCommand(GanttControl control) : base(control) { }
        protected override void ExecuteInternal(ICommandUIState state) {
            base.ExecuteInternal(state);
            Control.OptionsSplitter.PanelVisibility = DefaultPanelVisibility;
        }
        protected override void UpdateUIStateCore(ICommandUIState state) {
            base.UpdateUIStateCore(state);
            state.Checked = (Control.OptionsSplitter.PanelVisibility == DefaultPanelVisibility);
        }
        /// <summary>
        /// The value this subclass applies and compares against, not a fallback; the four
        /// subclasses return Default, Both, Chart and Tree.
        /// </summary>
        protected abstract GanttPanelVisibility DefaultPanelVisibility { get; }
    }
    /// <summary>
    /// Each of the four subclasses only binds an id, a target value and its localized string ids.
    /// </summary>
    class SetDefaultPanelVisibilityCommand : PanelVisibilityBaseCommand {
        public SetDefaultPanelVisibilityCommand(GanttControl control) : base(control) { }
        public override GanttCommandId Id { get { return GanttCommandId.SetDefaultPanelVisibility; } }
        protected override GanttPanelVisibility DefaultPanelVisibility { get { return GanttPanelVisibility.Default; } }
        public override GanttStringId MenuCaptionStringId { get { return GanttStringId.DefaultPanelVisibilityCaption; } }
        public override GanttStringId DescriptionStringId { get { return GanttStringId.DefaultPanelVisibilityDescription; } }
    }
    class SetBothPanelsVisibilityCommand : PanelVisibilityBaseCommand {
        public SetBothPanelsVisibilityCommand(GanttControl control) : base(control) { }
        public override GanttCommandId Id { get { return GanttCommandId.SetBothPanelsVisibility; } }
        protected override GanttPanelVisibility DefaultPanelVisibility { get { return GanttPanelVisibility.Both; } }
        public override GanttStringId MenuCaptionStringId { get { return GanttStringId.BothPanelsVisibilityCaption; } }
        public override GanttStringId DescriptionStringId { get { return GanttStringId.BothPanelsVisibilityDescription; } }
    }
    class SetChartPanelVisibilityCommand : PanelVisibilityBaseCommand {
        public SetChartPanelVisibilityCommand(GanttControl control) : base(control) { }
        public override GanttCommandId Id { get { return GanttCommandId.SetChartPanelVisibility; } }
        protected override GanttPanelVisibility DefaultPanelVisibility { get { return GanttPanelVisibility.Chart; } }
        public override GanttStringId MenuCaptionStringId { get { return GanttStringId.ChartPanelVisibilityCaption; } }
        public override GanttStringId DescriptionStringId { get { return GanttStringId.ChartPanelVisibilityDescription; } }
    }
    class SetTreePanelVisibilityCommand : PanelVisibilityBaseCommand {
        public SetTreePanelVisibilityCommand(GanttControl control) : base(control) { }
        public override GanttCommandId Id { get { return GanttCommandId.SetTreePanelVisibility; } }
        protected override GanttPanelVisibility DefaultPanelVisibility { get { return GanttPanelVisibility.Tree; } }
        public override GanttStringId MenuCaptionStringId { get { return GanttStringId.TreePanelVisibilityCaption; } }
        public override GanttStringId DescriptionStringId { get { return GanttStringId.TreePanelVisibilityDescription; } }
    }
    /// <summary>
    /// Like ChoosePanelVisibilityCommand, it has no action or check state of its own, only caption,
    /// description and the FixedPanel image.
    /// </summary>
    class ChooseFixedPanelCommand : GanttCommandBase {
        public ChooseFixedPanelCommand(GanttControl control) : base(control) { }
        public override GanttCommandId Id { get { return GanttCommandId.ChooseFixedPanel; } }
        public override GanttStringId MenuCaptionStringId { get { return GanttStringId.ChooseFixedPanelCaption; } }
        public override GanttStringId DescriptionStringId { get { return GanttStringId.ChooseFixedPanelDescription; } }
        public override string ImageName {get {return "FixedPanel";} }
    }
    /// <summary>
    /// Same pattern as PanelVisibilityBaseCommand, applied to OptionsSplitter.FixedPanel: execution
    /// assigns DefaultFixedPanel, and the item is checked when the splitter already holds that
    /// value.
    /// </summary>
    abstract class SetFixedPanelBaseCommand : GanttCommandBase {
        public SetFixedPanelBaseCommand(GanttControl control) : base(control) { }
        protected override void ExecuteInternal(ICommandUIState state) {
            base.ExecuteInternal(state);
            Control.OptionsSplitter.FixedPanel = DefaultFixedPanel;
        }
        protected override void UpdateUIStateCore(ICommandUIState state) {
            base.UpdateUIStateCore(state);
            state.Checked = (Control.OptionsSplitter.FixedPanel == DefaultFixedPanel);
        }
        protected abstract GanttFixedPanel DefaultFixedPanel { get; }
    }
    /// <summary>
    /// The four fixed-panel subclasses bind Default, None, Chart and Tree to their ids and string
    /// ids.
    /// </summary>
    class SetDefaultFixedPanelCommand : SetFixedPanelBaseCommand {
        public SetDefaultFixedPanelCommand(GanttControl control) : base(control) { }
        public override GanttCommandId Id { get { return GanttCommandId.SetDefaultFixedPanel; } }
        protected override GanttFixedPanel DefaultFixedPanel { get { return GanttFixedPanel.Default; } }
        public override GanttStringId MenuCaptionStringId { get { return GanttStringId.DefaultFixedPanelCaption; } }
        public override GanttStringId DescriptionStringId { get { return GanttStringId.DefaultFixedPanelDescription; } }
    }
    class SetNoneFixedPanelCommand : SetFixedPanelBaseCommand {
        public SetNoneFixedPanelCommand(GanttControl control) : base(control) { }
        public override GanttCommandId Id { get { return GanttCommandId.SetNoneFixedPanel; } }
        protected override GanttFixedPanel DefaultFixedPanel { get { return GanttFixedPanel.None; } }
        public override GanttStringId MenuCaptionStringId { get { return GanttStringId.NoneFixedPanelCaption; } }
        public override GanttStringId DescriptionStringId { get { return GanttStringId.NoneFixedPanelDescription; } }
    }
    class SetChartFixedPanelCommand : SetFixedPanelBaseCommand {
        public SetChartFixedPanelCommand(GanttControl control) : base(control) { }
        public override GanttCommandId Id { get { return GanttCommandId.SetChartFixedPanel; } }
        protected override GanttFixedPanel DefaultFixedPanel { get { return GanttFixedPanel.Chart; } }
        public override GanttStringId MenuCaptionStringId { get { return GanttStringId.ChartFixedPanelCaption; } }
        public override GanttStringId DescriptionStringId { get { return GanttStringId.ChartFixedPanelDescription; } }
    }
    class SetTreeFixedPanelCommand : SetFixedPanelBaseCommand {
        public SetTreeFixedPanelCommand(GanttControl control) : base(control) { }
        public override GanttCommandId Id { get { return GanttCommandId.SetTreeFixedPanel; } }
        protected override GanttFixedPanel DefaultFixedPanel { get { return GanttFixedPanel.Tree; } }
        public override GanttStringId MenuCaptionStringId { get { return GanttStringId.TreeFixedPanelCaption; } }
        public override GanttStringId DescriptionStringId { get { return GanttStringId.TreeFixedPanelDescription; } }
    }
}
#endregion
#region GanttViewBarCreator
namespace DevExpress.XtraGantt.Ribbon {
    /// <summary>
    /// Base for creators whose ribbon page is GanttViewRibbonPage: SupportedRibbonPageType reports
    /// that type and CreateRibbonPageInstance returns a fresh page each call.
    /// </summary>
    abstract class GanttViewBarCreator : GanttCommandBarCreator {
        public override System.Type SupportedRibbonPageType { get { return typeof(GanttViewRibbonPage); } }
        public override CommandBasedRibbonPage CreateRibbonPageInstance() {
            return new GanttViewRibbonPage();
        }
    }
}
#endregion
#pragma warning restore 1591
#pragma warning restore 618
