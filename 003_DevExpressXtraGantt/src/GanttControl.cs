/*
 * Turns a hierarchical task list into a Gantt view: every tree node also becomes a
 * GanttControlTask drawn as a bar on a chart beside the list, and predecessor values become
 * dependency lines between bars. Field names in ChartMappings and TreeListMappings say which
 * source columns hold text, dates, duration, progress, predecessors and keys. A scheduling
 * strategy, chosen from which date and duration columns exist, fills each task during LoadTasks,
 * and two dictionaries map node Ids and key values to nodes. Edits made through the control go
 * from SetNodeValue to SetNodeServiceValue, and changes made in the source arrive through
 * OnSourceItemChanged. Both paths update the task, write the source and widen the chart's date
 * range.
 */
#region Using directives

using DevExpress.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Gesture;
using DevExpress.Utils.KeyboardHandler;
using DevExpress.Utils.Serializing;
using System.Drawing.Design;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Handler;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraTreeList.Printing;
using DevExpress.XtraGantt.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGantt.Handler;
using DevExpress.XtraGantt.Painter;
using DevExpress.XtraTreeList.Painter;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraGantt.Internal;
using DevExpress.XtraGantt.Internal.ViewInfo;
using DevExpress.XtraTreeList.Scrolling;
using DevExpress.XtraGantt.Scrolling;
using DevExpress.Utils.DirectXPaint;
using System.ComponentModel.Design.Serialization;
using DevExpress.Utils.Design;
using DevExpress.Utils.Design.DataAccess;

using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.Internal.Scheduling;
using System.Diagnostics;
using DevExpress.XtraGantt.Scheduling;
using DevExpress.XtraGantt.Localization;
using DevExpress.XtraGantt.Base.Scheduling;
using DevExpress.XtraGantt.Internal.Scheduling.CalculateAlgorithm;
using DevExpress.Utils.Menu;
using DevExpress.XtraGantt.Exceptions;
using DevExpress.XtraGantt.Views.Base;
using DevExpress.XtraPrinting.Native;
using DevExpress.Utils.Commands;
using System.Linq;
using DevExpress.XtraTreeList.Internal;
using DevExpress.XtraTreeList.Internal.Filtering;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Internal.Filtering.Grouping;
using DevExpress.Skins.Internal;
using DevExpress.XtraGantt.Resizing;

using DevExpress.XtraGantt.ToolboxIcons;
using DevExpress.XtraTreeList.Services;
using DevExpress.XtraGantt.Ribbon;
using DevExpress.XtraGantt.Native;
#endregion


namespace DevExpress.XtraGantt {
    /// <summary>
    /// Displays a list of tasks and visualizes them as bars on a chart according to their dates.
    /// </summary>
    [
    System.Drawing.ToolboxBitmap(typeof(ToolboxIconsRootNS), "GanttControl")]
    [Designer("DevExpress.XtraGantt.Design.GanttControlDesigner, " + AssemblyInfo.SRAssemblyGanttDesign, typeof(System.ComponentModel.Design.IDesigner))]
    [DXToolboxItem(true)
    , ToolboxTabName(AssemblyInfo.DXTabData)]
    [GanttControl.GanttCustomBindingProperties]
    [DataAccessMetadata(DataAccessMetadata.All, SupportedProcessingModes = DataAccessMetadata.Simple)]
    public class GanttControl : TreeList, ICommandAwareControl<GanttCommandId>, IServiceProvider, IGanttControl {
        /// <summary>
        /// Restarted on every touch zoom. While it runs and fewer than 400 ms have passed,
        /// OnTouchScroll drops scroll gestures; once that time has passed, the next scroll stops
        /// it.
        /// </summary>
        Stopwatch ZoomController = new Stopwatch();
        /// <summary>
        /// The class-level [GanttControl.GanttCustomBindingProperties] attribute applies this type,
        /// so the seven field bindings listed here (key, parent, text, start, finish, duration,
        /// progress) are attached to the control type.
        /// </summary>
        [CustomBindingPropertiesAttribute.CustomBindingProperty("KeyFieldName", "Key Field", "The key field of the data source bound to the Tree List control")]
        [CustomBindingPropertiesAttribute.CustomBindingProperty("ParentFieldName", "Parent Field", "The data source field identifying the parent record in this data source.")]
        [CustomBindingPropertiesAttribute.CustomBindingProperty("TextFieldName", "Text Field", "The data source field identifying the task's text.")]
        [CustomBindingPropertiesAttribute.CustomBindingProperty("StartDateFieldName", "StartDate Field", "The data source field identifying the task's start date.")]
        [CustomBindingPropertiesAttribute.CustomBindingProperty("FinishDateFieldName", "FinishDate Field", "The data source field identifying the task's finish date.")]
        [CustomBindingPropertiesAttribute.CustomBindingProperty("DurationFieldName", "Duration Field", "The data source field identifying the task's duration.")]
        [CustomBindingPropertiesAttribute.CustomBindingProperty("ProgressFieldName", "Progress Field", "The data source field identifying the task's progress.")]
        protected class GanttCustomBindingPropertiesAttribute : CustomBindingPropertiesAttribute {
            public GanttCustomBindingPropertiesAttribute() {
            }
        }
        /// <summary>
        /// Sentinel type whose single instance, nullKey, stands in for a null key value in
        /// NodeByKey, because Dictionary throws on a null key.
        /// </summary>
        class NullValue {
            public NullValue() {
            }
        }

        /// <summary>
        /// AllPanGestures is the allow mask for panning in the tree list. CheckAllowGestures clears
        /// the PanHorizontallyGesture bits from it when IsAutoWidth is on.
        /// </summary>
        const int AllPanGestures = 31;
        const int PanHorizontallyGesture = 4;
        /// <summary>
        /// Identity keys for the component's Events list, one per event exposed below. Only the
        /// object reference matters, so each must stay a distinct instance.
        /// </summary>
        static readonly object splitterPositionChanging = new object();
        static readonly object splitterPositionChanged = new object();
        static readonly object requestTimescaleRulers = new object();
        static readonly object customDrawTimescaleColumn = new object();
        static readonly object customDrawTask = new object();
        static readonly object customDrawTaskDependency = new object();
        static readonly object customTaskDisplayText = new object();
        static readonly object taskToolTipShowing = new object();
        static readonly object taskPopupMenuShowing = new object();
        static readonly object onTreeListPopupMenuShowing = new object();
        /// <summary>
        /// Both are assigned in CreateAllOptions, not in the constructor, so ChartMappings and
        /// TreeListMappings are null until that runs.
        /// </summary>
        GanttChartMappings chartMappings;
        TreeListMappings treeListMappings;
        /// <summary>
        /// CheckAllowGestures sets this at the start of each gesture, and it is true only when the
        /// gesture began over the chart. It makes horizontal touch scrolling move the chart and
        /// lets OnTouchZoom act.
        /// </summary>
        bool enableChartTouchMode;
        EventHandler beforeDispose, updateUI;
        GanttControlCommandsRepository commandsRepositoryCore;
        /// <summary>
        /// These two flags merge many UpdateUICommandsOnIdle requests into one posted callback.
        /// idleScheduled blocks a second BeginInvoke while one is already pending.
        /// </summary>
        bool shouldUpdateUICommandsOnIdle, idleScheduled;
        /// <summary>
        /// Code below reads Tasks[id] with a node Id, so each task's position in this list is
        /// expected to equal its node's Id.
        /// </summary>
        protected internal ReadOnlyTaskCollection Tasks { get; } = new ReadOnlyTaskCollection();
        protected internal ReadOnlyDependenciesCollection Dependencies { get; } = new ReadOnlyDependenciesCollection();
        /// <summary>
        /// Both start as TaskSchedulingStrategyDefault.Default and are replaced in
        /// OnColumnInfosPopulated once the data columns are known.
        /// </summary>
        TaskSchedulingStrategyBase schedulingStrategyCore, baselineSchedulingStrategyCore;
        ScheduleCalculator scheduleCalculatorCore;
        WorkWeekRule workWeekCore;
        ExceptionRuleCollection exceptionsCore;
        /// <summary>
        /// Lazily created through NodeByKey and NodeById. They are cleared before each full
        /// LoadTasks, because the loaders use Dictionary.Add, which throws on a key that is already
        /// present.
        /// </summary>
        Dictionary<object, GanttControlNode> nodeByKey;
        Dictionary<int, GanttControlNode> nodeById;
        NullValue nullKey = new NullValue();
        /// <summary>
        /// Start inverted (Min at MaxValue, Max at MinValue) so the first dated task replaces both.
        /// UpdateStartAndFinishChart only widens them, and only LoadTasks resets them.
        /// </summary>
        DateTime MinChartDateTime = DateTime.MaxValue;
        DateTime MaxChartDateTime = DateTime.MinValue;
        /// <summary>
        /// OnNodesLoading clears this and LoadTasks sets it at its end. While it is false,
        /// OnAfterAddingNode and OnSourceItemChanged leave tasks alone.
        /// </summary>
        bool TasksAreLoaded;
        /// <summary>
        /// Splitter position in pixels, measured from the left of the control.
        /// splitterPositionRatioCore holds it as a fraction of the control width, which
        /// SetBoundsCore uses to move the splitter when the width changes.
        /// </summary>
        int splitterPositionCore = 200;
        float splitterPositionRatioCore;
        GanttControlOptionsSplitter optionsSplitter;
        /// <summary>
        /// Order matters here: CreatesScheduleCalculator reads WorkWeek and Exceptions, so both
        /// must be created before it is called.
        /// </summary>
        public GanttControl() {
            zoomMode = GanttZoomMode.Default;
            timescaleRulerHeight = -1;
            timescaleRightIndent = -1;
            timescaleLeftIndent = -1;
            timescaleColumnSize = 100.0;
            this.workWeekCore = CreateWorkWeekRule();
            this.exceptionsCore = CreateExceptionRuleCollection();
            this.scheduleCalculatorCore = CreatesScheduleCalculator();
            schedulingStrategyCore = TaskSchedulingStrategyDefault.Default;
            baselineSchedulingStrategyCore = TaskSchedulingStrategyDefault.Default;
        }
        #region Mappings
        /// <summary>
        /// Every GetXxx accessor below takes its source field name from these mappings. A change
        /// raises OnChartMappingsChanged, which runs LayoutChanged unless the control is loading.
        /// </summary>
        [
        Category(CategoryName.Options),
        Description("Provides access to settings specified based on data source field names: task captions, task start and finish dates, task progress, etc."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        XtraSerializableProperty(XtraSerializationVisibility.Content, XtraSerializationFlags.Cached)
        ]
        public GanttChartMappings ChartMappings {
            get { return chartMappings; }
        }
        protected virtual GanttChartMappings CreateChartMappings() {
            return new GanttChartMappings(this);
        }
        /// <summary>
        /// ShouldSerializeXxx and ResetXxx follow the component-model naming convention the
        /// designer uses to decide whether to persist a property and how to restore its default.
        /// </summary>
        bool ShouldSerializeChartMappings() {
            return ChartMappings.ShouldSerializeCore(this);
        }
        void ResetChartMappings() { ChartMappings.Reset(); }
        /// <summary>
        /// Returns early while IsLoading, so mapping values applied during initialization do not
        /// each trigger a layout pass.
        /// </summary>
        protected internal virtual void OnChartMappingsChanged(object sender, BaseOptionChangedEventArgs e) {
            if (IsLoading)
                return;
            LayoutChanged();
        }
        /// <summary>
        /// Holds the key and parent field names. LoadTasks checks whether the key column exists to
        /// choose between keyed loading and simple loading.
        /// </summary>
        [
        Category(CategoryName.Options),
        Description("Provides access to options specified based on data source field names and tree list column object."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        XtraSerializableProperty(XtraSerializationVisibility.Content, XtraSerializationFlags.Cached)
        ]
        public TreeListMappings TreeListMappings {
            get { return treeListMappings; }
        }
        protected virtual TreeListMappings CreateTreeListMappings() {
            return new TreeListMappings(this);
        }
        bool ShouldSerializeTreeListMappings() {
            return this.TreeListMappings.ShouldSerializeCore(this);
        }
        void ResetTreeListMappings() { this.TreeListMappings.Reset(); }

        #endregion
        #region Data
        /// <summary>
        /// The id is a node Id. Because GetValue does not convert, the result is null for a missing
        /// value, for DBNull and for a value of another type, such as a date stored as a string.
        /// </summary>
        public DateTime? GetStartDate(int id) {
            return GetValue<DateTime?>(id, ChartMappings.StartDateFieldName);
        }
        public DateTime? GetFinishDate(int id) {
            return GetValue<DateTime?>(id, ChartMappings.FinishDateFieldName);
        }

        /// <summary>
        /// A value is returned only when the source holds a TimeSpan; a numeric day count, for
        /// example, yields null.
        /// </summary>
        public TimeSpan? GetDuration(int id) {
            return GetValue<TimeSpan?>(id, ChartMappings.DurationFieldName);
        }
        /// <summary>
        /// The node overloads forward node.Id to the id-based readers.
        /// </summary>
        public DateTime? GetStartDate(GanttControlNode node) {
            return GetStartDate(node.Id);
        }
        public DateTime? GetFinishDate(GanttControlNode node) {
            return GetFinishDate(node.Id);
        }

        public TimeSpan? GetDuration(GanttControlNode node) {
            return GetDuration(node.Id);
        }

        //Baseline
        public DateTime? GetBaselineStartDate(int id) {
            return GetValue<DateTime?>(id, ChartMappings.BaselineStartDateFieldName);
        }
        public DateTime? GetBaselineFinishDate(int id) {
            return GetValue<DateTime?>(id, ChartMappings.BaselineFinishDateFieldName);
        }
        public TimeSpan? GetBaselineDuration(int id) {
            return GetValue<TimeSpan?>(id, ChartMappings.BaselineDurationFieldName);
        }
        public DateTime? GetBaselineStartDate(GanttControlNode node) {
            return GetBaselineStartDate(node.Id);
        }
        public DateTime? GetBaselineFinishDate(GanttControlNode node) {
            return GetBaselineFinishDate(node.Id);
        }
        public TimeSpan? GetBaselineDuration(GanttControlNode node) {
            return GetBaselineDuration(node.Id);
        }

        /// <summary>
        /// Returns the raw value. CalcProgressCore turns it into a fraction.
        /// </summary>
        public object GetProgress(int id) {
            return GetValue<object>(id, ChartMappings.ProgressFieldName);
        }

        public object GetProgress(GanttControlNode node) {
            return GetProgress(node.Id);
        }

        /// <summary>
        /// Returns the raw value, which may be a delimited string, a collection or a single key.
        /// CalcPredecessors normalizes it.
        /// </summary>
        public object GetPredecessors(int id) {
            return GetValue<object>(id, ChartMappings.PredecessorsFieldName);
        }
        public object GetPredecessors(DevExpress.XtraTreeList.Nodes.TreeListNode node) {
            return GetPredecessors(node.Id);
        }

        public string GetText(int id) {
            return GetValue<string>(id, ChartMappings.TextFieldName);
        }
        public string GetText(DevExpress.XtraTreeList.Nodes.TreeListNode node) {
            return GetText(node.Id);
        }

        /// <summary>
        /// The rule: null and DBNull give default(T); a value that already is a T is cast; anything
        /// else also gives default(T), with no conversion tried. With T = object, every value
        /// except null and DBNull passes through.
        /// </summary>
        T GetValue<T>(int id, string fieldName) {
            object result = Data.GetValue(id, fieldName);
            if(result == null || result is DBNull)
                return default(T);
            if(result is T) {
                return (T)result;
            }
            return default(T);
        }

        /// <summary>
        /// These list-data factories wrap flat and hierarchical sources in the gantt-specific list
        /// data types.
        /// </summary>
        protected override ListData CreateListData(System.Collections.IList data) {
            return new DevExpress.XtraGantt.Data.GanttListData(this, data);
        }
        protected override HierarchicalListData CreateHierarchicalListData(System.Collections.IList data) {
            return new DevExpress.XtraGantt.Data.GanttHierarchicalListData(this, data);
        }

        #endregion

        #region touch
        /// <summary>
        /// In chart touch mode the pan moves only the chart's content and returns without calling
        /// base, so the tree list columns do not also scroll.
        /// </summary>
        protected override void OnHorizontalTouchScroll(GestureArgs info, Point delta, ref Point overPan) {
            if(enableChartTouchMode) {
                // Clamps the new offset to the range from -(ContentWidth - ContentBounds.Width -
                // 1) to 0, then keeps only the change. Example: width 1000, bounds 400, offset
                // -550, delta -100 gives min(-650, 0) = -650, max(-650, -599) = -599, so d = -49
                // and scrolling stops at the right end.
                var d = Math.Max(Math.Min(ViewInfo.ChartViewInfo.ContentOffset + delta.X, 0), -(ViewInfo.ChartViewInfo.ContentWidth - ViewInfo.ChartViewInfo.ContentBounds.Width - 1)) - ViewInfo.ChartViewInfo.ContentOffset;
#pragma warning disable CS0618 // Type or member is obsolete
                this.ViewInfo.ScrollChartHorizontal((int)d);
#pragma warning restore CS0618 // Type or member is obsolete
                return;
            }
            base.OnHorizontalTouchScroll(info, delta, ref overPan);
        }

        protected override void OnTouchScroll(GestureArgs info, Point delta, ref Point overPan) {
            //if the chart zoomed with the touch-to-zoom gesture by zoomDelta more than once per time - ignore gestures from MouseWheel Messages
            if (ZoomController.IsRunning)
                if (ZoomController.ElapsedMilliseconds > 400)
                    ZoomController.Stop();
                else 
                    return;
            base.OnTouchScroll(info, delta, ref overPan);
        }
        /// <summary>
        /// Zoom acts only for gestures that began over the chart. Restarting the stopwatch first
        /// makes OnTouchScroll drop the scroll messages that arrive during the zoom. The zoom
        /// factor is adjusted around the gesture's x position.
        /// </summary>
        protected override void OnTouchZoom(GestureArgs info, Point center, double zoomDelta) {
            if (!enableChartTouchMode)
                return;
            ZoomController.Restart();
            var chartInfo = ViewInfo.ChartViewInfo;
            chartInfo.UpdateZoomFactor(center.X, zoomDelta);
        }

        /// <summary>
        /// Picks the allowed gestures from where the gesture starts. Over the chart it allows pan
        /// and press-and-tap. Over tree-list content where scrolling may start, it allows pan from
        /// the mask. Anywhere else it allows none.
        /// </summary>
        protected override GestureAllowArgs[] CheckAllowGestures(Point point) {
            // Reset first, so a gesture that starts outside the chart never keeps chart mode from
            // the previous gesture.
            enableChartTouchMode = false;
            var hitInfo = CalcHitInfo(point);
            if (hitInfo.InChart) {
                enableChartTouchMode = true;
                return new GestureAllowArgs[] { GestureAllowArgs.Pan, GestureAllowArgs.PressAndTap };
            } else if (hitInfo.InTreeList && CanStartTouchScrolling(hitInfo.TreeListHitTest)) {
                int allowId = AllPanGestures;
                // When IsAutoWidth is on, the horizontal-pan bits are cleared from the mask.
                if (IsAutoWidth)
                    allowId &= ~PanHorizontallyGesture;
                return new GestureAllowArgs[] { new GestureAllowArgs() {GID = GID.PAN, AllowID = allowId }, GestureAllowArgs.PressAndTap };
            }            
            return GestureAllowArgs.None;
        }
        #endregion

        #region Nodes
        /// <summary>
        /// Re-exposes the base collection under its gantt type. The cast holds because CreateNodes
        /// always returns GanttControlNodes.
        /// </summary>
        [
        Category(CategoryName.Data),
        Browsable(true),
        Description("Provides access to the collection of root nodes."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Editor("DevExpress.XtraGantt.Design.GanttNodesEditor, " + AssemblyInfo.SRAssemblyGanttDesign, typeof(UITypeEditor))
        ]
        public new GanttControlNodes Nodes { get { return (GanttControlNodes)base.Nodes; } }

        /// <summary>
        /// Every node is created as a GanttControlNode. The loaders and OnAfterAddingNode cast
        /// nodes to that type.
        /// </summary>
        protected override TreeListNode CreateNode(int nodeID, TreeListNodes owner) {
            return new GanttControlNode(nodeID, (GanttControlNodes)owner);
        }

        protected override TreeListNodes CreateNodes() {
            return new GanttControlNodes(this);
        }

        #endregion

        #region ICommandAwareControl<GanttCommandId> implementation

        /// <summary>
        /// No command-based keyboard handler is supplied for gantt commands.
        /// </summary>
        CommandBasedKeyboardHandler<GanttCommandId> ICommandAwareControl<GanttCommandId>.KeyboardHandler => null;
        /// <summary>
        /// These two interface events are stored in plain delegate fields, not in the Events list,
        /// and are raised through RaiseEvent.
        /// </summary>
        event EventHandler ICommandAwareControl<GanttCommandId>.BeforeDispose {
            add { beforeDispose += value; }
            remove { beforeDispose -= value; }
        }

        event EventHandler ICommandAwareControl<GanttCommandId>.UpdateUI {
            add { updateUI += value; }
            remove { updateUI -= value; }
        }
        void ICommandAwareControl<GanttCommandId>.CommitImeContent() {}
        /// <summary>
        /// Lock for the double-checked creation in Commands, so only one repository is ever created
        /// even if two threads read the property at once.
        /// </summary>
        readonly object commandsRepositoryLocker = new object();
        GanttControlCommandsRepository Commands {
            get {
                if(commandsRepositoryCore == null) {
                    lock(commandsRepositoryLocker) {
                        if(commandsRepositoryCore == null)
                            commandsRepositoryCore = new GanttControlCommandsRepository(this);
                    }
                }
                return commandsRepositoryCore;
            }
        }
        /// <summary>
        /// Command objects come from the lazily created repository, keyed by command id.
        /// </summary>
        Command ICommandAwareControl<GanttCommandId>.CreateCommand(GanttCommandId id) {
            return Commands.GetCommand(id);
        }

        void ICommandAwareControl<GanttCommandId>.Focus() {
            Focus();
        }

        /// <summary>
        /// Reports that the control did not handle the exception, so the caller deals with it.
        /// </summary>
        bool ICommandAwareControl<GanttCommandId>.HandleException(Exception e) {
            return false;
        }

        /// <summary>
        /// Many calls before the message loop is idle produce a single UpdateUI raise. For example,
        /// three splitter option changes in a row lead to one OnGanttIdle that raises UpdateUI
        /// once.
        /// </summary>
        protected internal void UpdateUICommandsOnIdle() {
            shouldUpdateUICommandsOnIdle = true;
            ScheduleIdle();
        }

        /// <summary>
        /// Posts only when a window handle exists. Without one nothing is queued and the pending
        /// flag stays set until a later call succeeds in posting.
        /// </summary>
        private void ScheduleIdle() {
            if (!idleScheduled && IsHandleCreated) {
                idleScheduled = true;
                BeginInvoke(new Action(OnGanttIdle));
            }
        }

        /// <summary>
        /// idleScheduled is cleared before handlers run, so a request made while UpdateUI is
        /// running can post another callback.
        /// </summary>
        protected virtual void OnGanttIdle() {
            idleScheduled = false;
            if (shouldUpdateUICommandsOnIdle) {
                RaiseUpdateUI();
                shouldUpdateUICommandsOnIdle = false;
            }
        }

        #endregion
        #region IServiceProvider implementation

        /// <summary>
        /// Explicit interface member that forwards to the control's own GetService.
        /// </summary>
        object IServiceProvider.GetService(Type serviceType) {
            return GetService(serviceType);
        }

        #endregion
        #region Update Ribbon
        /// <summary>
        /// The Raise methods call the virtual On methods, which derived controls may override; the
        /// On methods then invoke the stored delegates.
        /// </summary>
        protected void RaiseUpdateUI() {
            OnUpdateUI();
        }
        protected void RaiseBeforeDispose() {
            OnBeforeDispose();
        }
        protected virtual void OnUpdateUI() {
            RaiseEvent(updateUI);
        }
        protected virtual void OnBeforeDispose() {
            RaiseEvent(beforeDispose);
        }

        /// <summary>
        /// Invokes the delegate with this control as sender and empty args. A null delegate,
        /// meaning no subscribers, is skipped.
        /// </summary>
        void RaiseEvent(EventHandler handler) {
            EventHandler temp = handler;
            if (temp != null)
                temp(this, EventArgs.Empty);
        }
        #endregion
        /// <summary>
        /// Rebuilds both strategies now that the column set is known. With no Data, or before
        /// initialization, the previous strategies stay, which is the default one after
        /// construction.
        /// </summary>
        protected override void OnColumnInfosPopulated() {
            base.OnColumnInfosPopulated();
            if (Data == null || !IsInitialized)
                return;
            schedulingStrategyCore = CreateSchedulingStrategy();
            baselineSchedulingStrategyCore = CreateBaselineSchedulingStrategy();
        }

        /// <summary>
        /// The strategy depends on which mapped columns exist. Start, duration and finish give
        /// TaskSchedulingStrategy; start and duration give the finish strategy; start and finish
        /// give the duration strategy; duration and finish without start give the start strategy.
        /// Any other combination, such as only a start column, falls back to the default.
        /// </summary>
        private TaskSchedulingStrategyBase CreateSchedulingStrategy(string startDateFieldName, string finishDateFieldName, string durationFieldName) {
            var startDateColumnInfo = Data.Columns[startDateFieldName];
            var durationColumnInfo = Data.Columns[durationFieldName];
            var finishDateColumnInfo = Data.Columns[finishDateFieldName];
            if (startDateColumnInfo != null) {
                if (durationColumnInfo != null) {
                    if (finishDateColumnInfo != null)
                        return CreateTaskSchedulingStrategy();
                    return CreateTaskFinishSchedulingStrategy();
                }
                if (finishDateColumnInfo != null)
                    return CreateTaskDurationSchedulingStrategy();
            } else if (durationColumnInfo != null && finishDateColumnInfo != null) {
                return CreateTaskStartSchedulingStrategy();
            }
            return TaskSchedulingStrategyDefault.Default;
        }

        /// <summary>
        /// Baseline columns are considered only when ShowBaselines is on. In this file the strategy
        /// is rebuilt only in OnColumnInfosPopulated.
        /// </summary>
        protected virtual TaskSchedulingStrategyBase CreateBaselineSchedulingStrategy() {
            if (OptionsView.ShowBaselines) {
                return CreateSchedulingStrategy(ChartMappings.BaselineStartDateFieldName, ChartMappings.BaselineFinishDateFieldName, ChartMappings.BaselineDurationFieldName);
            } else {
                return TaskSchedulingStrategyDefault.Default;
            }
        }

        protected virtual TaskSchedulingStrategyBase CreateSchedulingStrategy() {
            return CreateSchedulingStrategy(ChartMappings.StartDateFieldName, ChartMappings.FinishDateFieldName, ChartMappings.DurationFieldName);
        }

        /// <summary>
        /// After the base loads nodes, tasks are rebuilt from scratch. The caches are cleared first
        /// because LoadTasks fills them with Dictionary.Add.
        /// </summary>
        protected override void OnNodesLoaded() {
            base.OnNodesLoaded();
            if(IsInitialized) {
                ClearCaches();
                LoadTasks();
            }
        }

        private void ClearCaches() {
            NodeById.Clear();
            NodeByKey.Clear();
        }

        /// <summary>
        /// After the base load, tasks are built only if the task list is still empty. If
        /// OnNodesLoaded has already filled it, nothing is rebuilt here.
        /// </summary>
        protected override void LoadDataSource(bool reload = false, bool canLoadNodes = false) {
            base.LoadDataSource(reload, canLoadNodes);
            if(IsInitialized && Tasks.Count == 0) {
                ClearCaches();
                LoadTasks();
            }
        }

        /// <summary>
        /// Virtual factories for each strategy, so a derived control can supply its own. Each
        /// strategy receives this control.
        /// </summary>
        protected virtual TaskSchedulingStrategyBase CreateTaskStartSchedulingStrategy() {
            return new TaskStartSchedulingStrategy(this);
        }
        protected virtual TaskSchedulingStrategyBase CreateTaskSchedulingStrategy() {
            return new TaskSchedulingStrategy(this);
        }
        protected virtual TaskSchedulingStrategyBase CreateTaskFinishSchedulingStrategy() {
            return new TaskFinishSchedulingStrategy(this);
        }
        protected virtual TaskSchedulingStrategyBase CreateTaskDurationSchedulingStrategy() {
            return new TaskDurationSchedulingStrategy(this);
        }
        protected TaskSchedulingStrategyBase SchedulingStrategy { get { return schedulingStrategyCore; } }
        protected TaskSchedulingStrategyBase BaselineSchedulingStrategy { get { return baselineSchedulingStrategyCore; } }

        #region Work week
        /// <summary>
        /// The calculator gets the WorkWeek and Exceptions rule objects themselves, so
        /// ScrollChartToTask and the strategies see later edits to those rules.
        /// </summary>
        protected virtual ScheduleCalculator CreatesScheduleCalculator() {
            return new ScheduleCalculator(WorkWeek, Exceptions);
        }

        protected internal ScheduleCalculator ScheduleCalculator { get { return scheduleCalculatorCore; } }
        /// <summary>
        /// Work hours per weekday used by the schedule calculator.
        /// </summary>
        [DXCategory(CategoryName.Behavior)
        , Editor("DevExpress.XtraGantt.Design.TypeEditors.WorkWeekRuleEditor, " + AssemblyInfo.SRAssemblyGanttDesign, typeof(UITypeEditor))
        , DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        , Description("Provides access to a rule that specifies work hours for a workweek.")
        ]
        public WorkWeekRule WorkWeek { get { return workWeekCore; } }
        bool ShouldSerializeWorkWeek() {
            return WorkWeek.ShouldSerialize();
        }

        [DXCategory(CategoryName.Behavior)
        , DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        , Editor("DevExpress.XtraGantt.Design.TypeEditors.ExceptionRulesEditor, " + AssemblyInfo.SRAssemblyGanttDesign, typeof(UITypeEditor))
        , Description("Provides access to rules that specify exceptions to the regular workweek schedule.")
        , XtraSerializableProperty(XtraSerializationVisibility.Collection, true, false, true, 1002, XtraSerializationFlags.Cached)
        ]
        public ExceptionRuleCollection Exceptions { get { return exceptionsCore; } }
        /// <summary>
        /// The collection is persisted only when it contains at least one rule.
        /// </summary>
        bool ShouldSerializeExceptions() {
            return Exceptions.Count > 0;
        }
        protected virtual WorkWeekRule CreateWorkWeekRule() {
            return new WorkWeekRule(this);
        }
        protected virtual ExceptionRuleCollection CreateExceptionRuleCollection() {
            return new ExceptionRuleCollection(this);
        }
        /// <summary>
        /// These empty virtual hooks let a derived control react to rule edits.
        /// </summary>
        protected internal virtual void OnExceptionRuleCollectionChanged(CollectionChangedAction action, Base.Scheduling.ExceptionRule exception) { }
        protected internal virtual void OnWorkWeekRuleChanged(WorkDayOfWeek day) { }

        #endregion

        #region Caches
        /// <summary>
        /// Lazy getters, so the dictionaries exist even when read before the first load.
        /// </summary>
        Dictionary<object, GanttControlNode> NodeByKey {
            get {
                if(nodeByKey == null)
                    nodeByKey = new Dictionary<object, GanttControlNode>();
                return nodeByKey;
            }
        }
        Dictionary<int, GanttControlNode> NodeById {
            get {
                if(nodeById == null)
                    nodeById = new Dictionary<int, GanttControlNode>();
                return nodeById;
            }
        }
        #endregion

        /// <summary>
        /// Clears the loaded flag without calling base, so OnAfterAddingNode ignores nodes added
        /// during a reload. LoadTasks then builds their tasks.
        /// </summary>
        protected override void OnNodesLoading() {
            TasksAreLoaded = false;
        }
        /// <summary>
        /// Resets the chart range, then loads. Without a key column, SimpleLoadTasksCore builds
        /// tasks with no dependencies; with one, LoadTasksCore also resolves predecessors.
        /// </summary>
        protected virtual void LoadTasks() {
            MinChartDateTime = DateTime.MaxValue;
            MaxChartDateTime = DateTime.MinValue;
            if (Data.GetDataColumnInfo(TreeListMappings.KeyFieldName) == null) {
                SimpleLoadTasksCore();
            } else
                LoadTasksCore();
            TasksAreLoaded = true;
        }

        /// <summary>
        /// Tasks are added in iterator order, and no dependency list is passed, so predecessor
        /// values are ignored. Only NodeById is filled, and the Dependencies collection is not set
        /// here.
        /// </summary>
        private void SimpleLoadTasksCore() {
            var source = new List<GanttControlTask>(Data.DataList.Count);
            var nodeIterator = NodesIterator.All;
            foreach (GanttControlNode node in nodeIterator) {
                NodeById.Add(node.Id, node);
                var task = CreateTask(node, null);
                source.Add(task);
                UpdateStartAndFinishChart(task);
            }
            Tasks.SetCollection(source);
        }

        /// <summary>
        /// Loads in two passes. The first pass registers every node by Id and by key. The second
        /// creates tasks, whose predecessor lookups use NodeByKey, so all keys must be registered
        /// before any task is built, including keys of nodes that come later.
        /// </summary>
        private void LoadTasksCore() {
            int count = Data.DataList.Count;
            var source = new List<GanttControlTask>(count);
            var dependencies = new List<GanttControlDependency>(count);
            var NodeIterator = NodesIterator.All;
            foreach (GanttControlNode node in NodeIterator) {
                var nodeId = node.Id;
                NodeById.Add(nodeId, node);
                // A null key is stored under the nullKey sentinel. Two nodes with equal key values
                // make NodeByKey.Add throw.
                object key = Data.GetValue(nodeId, this.TreeListMappings.KeyFieldName);
                if (key == null)
                    key = nullKey;
                NodeByKey.Add(key, node);
            }
            // Walks Ids from 0 to the source row count in ascending order, so task positions
            // follow Ids. Ids with no node are skipped.
            for (int id = 0; id < count; id++) {
                GanttControlNode node;
                if (NodeById.TryGetValue(id, out node)) {
                    var task = CreateTask(node, dependencies);
                    source.Add(task);
                    UpdateStartAndFinishChart(task);
                }
            }
            Tasks.SetCollection(source);
            Dependencies.SetCollection(dependencies);
        }

        /// <summary>
        /// Fills the text and the progress fraction, runs the main and then the baseline strategy,
        /// and resolves predecessors only when a list is given. Example: a predecessor value "3, 5"
        /// on the node with key 7 adds two dependencies, from the nodes with keys 3 and 5 to node
        /// 7.
        /// </summary>
        protected virtual GanttControlTask CreateTask(GanttControlNode node, List<GanttControlDependency> dependencies) {
            var task = CreateTaskCore();
            var id = node.Id;
            task.Text = GetText(id);
            task.Progress = CalcProgress(id);
            SchedulingStrategy.Calculate(task, id);
            BaselineSchedulingStrategy.CalculateBaseline(task, id);
            if (dependencies != null) {
                var predecessors = CalcPredecessors(id);
                if (predecessors != null)
                    foreach (var predecessor in predecessors) {
                        if (predecessor != null) {
                            GanttControlNode start;
                            // Keys that are not cached are looked up through FindNodeByKeyID, and
                            // the result is cached even when null, so an unknown key is searched
                            // only once.
                            if (!NodeByKey.TryGetValue(predecessor, out start)) {
                                start = FindNodeByKeyID(predecessor) as GanttControlNode;
                                NodeByKey.Add(predecessor, start);
                            }
                            // An unresolved key, or one that points at the task itself, adds no
                            // dependency.
                            if (start != null && start != node)
                                dependencies.Add(new GanttControlDependency(start, node));
                        }
                }
            }
            return task;
        }

        /// <summary>
        /// A string is split on spaces, commas and semicolons, and each token is converted to the
        /// key type. Tokens that fail to convert are dropped, and a string with no tokens gives
        /// null. A collection is returned as it is. Any other value, including null, becomes a
        /// one-item array. Example: "1;2, x" with int keys gives [1, 2].
        /// </summary>
        private System.Collections.IEnumerable CalcPredecessors(int nodeId) {
            var result = GetPredecessors(nodeId);
            string list = result as string;
            if(list != null) {
                string[] tokens = list.Split(new char[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                if(tokens.Length == 0) return null;
                Type type = GetKeyType();
                List<object> result1 = new List<object>(tokens.Length);
                for(int i = 0; i < tokens.Length; i++) {
                    var val = ConvertStringTo(tokens[i], type);
                    if(!TreeListData.IsNull(val))
                        result1.Add(val);
                }
                return result1;
            }
            if(result is System.Collections.IEnumerable) {
                return (System.Collections.IEnumerable)result;
            }
            return new object[] { result };
        }
        /// <summary>
        /// Keys are ints in unbound mode and for hierarchical data. Otherwise the key column's type
        /// is used, or object when there is no key column.
        /// </summary>
        Type GetKeyType() {
            if(IsUnboundMode || Data is HierarchicalListData)
                return typeof(int);
            DataColumnInfo id = Data.GetDataColumnInfo(TreeListMappings.KeyFieldName);
            if(id == null)
                return typeof(object);
            return id.Type;
        }
        /// <summary>
        /// Strings are returned unchanged and enums are parsed case-sensitively. Anything else is
        /// converted with the invariant culture, so "1.5" parses the same under any UI culture. Any
        /// exception gives null, which CalcPredecessors then drops.
        /// </summary>
        object ConvertStringTo(string value, Type type) {
            try {
                if(type == typeof(string))
                    return value;
                if(type.IsEnum)
                    return Enum.Parse(type, value, false);
                if(value != null)
                    return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
                else
                    return null;
            } catch {
                return null;
            }
        }

        /// <summary>
        /// Builds the new node's task with its own dependency list. The task enters the list at its
        /// Id only when that Id is at most the count; equal to the count means an append. The range
        /// and dependencies are updated either way, and cached dependency drawing info is cleared.
        /// </summary>
        protected override void OnAfterAddingNode(TreeListNode node) {
            if(!TasksAreLoaded)
                return;
            if(node is GanttControlNode) {
                var dependencies = new List<GanttControlDependency>();
                var task = CreateTask((GanttControlNode)node, dependencies);
                var id = node.Id;
                if(id <= Tasks.Count) {
                    Tasks.Insert(id, task);
                }
                UpdateStartAndFinishChart(task);
                Dependencies.AddRange(dependencies);
                ViewInfo.ChartViewInfo.ClearDependenciesInfo();
            }
        }

        /// <summary>
        /// Comparisons on nullable dates are false when either side is null, so an undated task
        /// never moves the range. Baseline dates count only when ShowBaselines is on. The range
        /// only grows: an earlier start lowers Min, and a later finish raises Max.
        /// </summary>
        void UpdateStartAndFinishChart(GanttControlTask task) {
            if(task.ScheduledStartDate < MinChartDateTime)
                MinChartDateTime = task.ScheduledStartDate.Value;
            if(task.ScheduledFinishDate > MaxChartDateTime)
                MaxChartDateTime = task.ScheduledFinishDate.Value;

            if(OptionsView.ShowBaselines) {
                if(task.ScheduledBaselineStartDate < MinChartDateTime)
                    MinChartDateTime = task.ScheduledBaselineStartDate.GetValueOrDefault(MinChartDateTime);
                if(task.ScheduledBaselineFinishDate > MaxChartDateTime)
                    MaxChartDateTime = task.ScheduledBaselineFinishDate.GetValueOrDefault(MaxChartDateTime);
            }
        }

        /// <summary>
        /// Removes tasks at each deleted Id, in the order the ids are enumerated; each removal
        /// shifts later tasks down by one. The Dependencies collection itself is left as it is, and
        /// only the cached drawing info is cleared.
        /// </summary>
        protected override void OnAfterDeletingNodes(IEnumerable<int> ids) {
            base.OnAfterDeletingNodes(ids);
            foreach (int id in ids) {
                Tasks.RemoveAt(id);
            }
            ViewInfo.ChartViewInfo.ClearDependenciesInfo();
        }

        /// <summary>
        /// Row info is refreshed after the editor value is posted, so rows show the new value.
        /// </summary>
        protected override void PostEditor(bool causeValidation) {
            base.PostEditor(causeValidation);
            RefreshRowsInfo();
        }
        /// <summary>
        /// The return value tells OnSourceItemChanged whether to redraw the chart. Main schedule,
        /// progress and text changes return true; predecessors return true when UpdateDependencies
        /// does; baseline changes update the task but return false. The main strategy is checked
        /// first, so a field both strategies claim is treated as a main field.
        /// </summary>
        private bool ServiceColumnValueChanged(int id, string name) {
            if (SchedulingStrategy.ValidateFieldName(name)) {
                UpdateTaskStartAndFinish(id);
                return true;
            } else if (BaselineSchedulingStrategy.ValidateFieldName(name)) {
                UpdateBaselineStartAndFinish(id);
                return false;
            }
            if(name == chartMappings.ProgressFieldName) {
                UpdateTaskProgress(id, CalcProgress(id));
                return true;
            }
            if(name == ChartMappings.TextFieldName) {
                UpdateTaskText(id, GetText(id));
                return true;
            }
            if(name == ChartMappings.PredecessorsFieldName)
                if(UpdateDependencies(id, CalcPredecessors(id)))
                    return true;
            return false;
        }

        /// <summary>
        /// Makes the dependencies that end at node id match sourceCollection. Each item with no
        /// matching existing dependency adds a new one, and every existing one left unmatched is
        /// removed. Example: existing dependencies from keys 3 and 5 with the new list [5, 6] end
        /// as dependencies from 5 and 6. A null collection returns false with no change.
        /// </summary>
        bool UpdateDependencies(int id, System.Collections.IEnumerable sourceCollection) {
            if(sourceCollection != null) {
                if(sourceCollection is string && string.IsNullOrEmpty((string)sourceCollection))
                        return false;
                List<int> markToRemove = new List<int>(10);
                GanttControlNode end = null;
                for (int i = 0; i < Dependencies.Count; i++) {
                    var dep = Dependencies[i];
                    if (dep.End.Id == id)
                        markToRemove.Add(i);
                }
                // With no existing dependencies, the end node comes from NodeById. If the Id is
                // unknown, the method returns true and changes nothing. When dependencies exist,
                // TryGetValue is short-circuited and the end is taken from the first marked
                // dependency instead.
                if (markToRemove.Count == 0 && !NodeById.TryGetValue(id, out end))
                    return true;
                if (markToRemove.Count > 0)
                    end = Dependencies[markToRemove[0]].End;
                foreach (object item in sourceCollection) {
                    // An item counts as already present only when == between the start node's key
                    // value and the item succeeds. Its index then leaves markToRemove, so that
                    // dependency survives.
                    int indexOfSimilbilDependency = markToRemove.FindIndex(
                        delegate (int dependency) { return Data.GetValue(Dependencies[dependency].Start.Id, TreeListMappings.KeyFieldName) == item; });
                    if (indexOfSimilbilDependency < 0) {
                        var start = FindNodeByKeyID(item) as GanttControlNode;
                        if (start != null && start != end)
                            Dependencies.Add(new GanttControlDependency(start, end));
                    } else {
                        markToRemove.RemoveAt(indexOfSimilbilDependency);
                    }
                }
                // New dependencies were appended at the end, so the marked indices still point at
                // the old entries when they are removed.
                Dependencies.RemoveAt(markToRemove);                
                ViewInfo.ChartViewInfo.ClearDependenciesInfo();
                return true;
            }
            return false;
        }

        /// <summary>
        /// These updaters index Tasks by node Id and assume the task already exists there.
        /// </summary>
        void UpdateTaskText(int id, string text) {
            Tasks[id].Text = text;
        }

        /// <summary>
        /// The value is the fraction from CalcProgress, not a percentage.
        /// </summary>
        void UpdateTaskProgress(int id, float value) {
            Tasks[id].Progress = value;
        }

        private void UpdateBaselineStartAndFinish(int id) {
            BaselineSchedulingStrategy.CalculateBaseline(Tasks[id], id);
        }

        /// <summary>
        /// Recalculates the task from source values, widens the chart range, then refreshes the
        /// drawing info for this task's dependency lines.
        /// </summary>
        private void UpdateTaskStartAndFinish(int id) {
            SchedulingStrategy.Calculate(Tasks[id], id);
            UpdateStartAndFinishChart(Tasks[id]);
            ViewInfo.ChartViewInfo.UpdateDependencyInfo(id);
        }
        /// <summary>
        /// Calls the base method directly, bypassing the override below, so writing mapped values
        /// back to the source does not re-enter SetNodeServiceValue. initEdit is true only when the
        /// focused node's data is not already modified.
        /// </summary>
        void SetNodeValue(GanttControlNode node, object columnId, object val) {
            base.SetNodeValue(node, columnId, val, !IsFocusedNodeDataModified);
        }
        /// <summary>
        /// Non-gantt nodes are ignored, so nothing is written for them. Columns that are not mapped
        /// are written through base. Mapped columns are written only by the handlers in
        /// SetNodeServiceValue, which also update the task. The handlers run between
        /// BeginLockListChanged and CancelLockListChanged.
        /// </summary>
        protected override void SetNodeValue(TreeListNode node, object columnId, object val, bool initEdit) {
            var name = Data.GetColumnNameByColumnID(columnId);
            var ganttNode = node as GanttControlNode;
            if(ganttNode == null) return;
            if(Array.IndexOf(new[] { ChartMappings.StartDateFieldName, ChartMappings.DurationFieldName, ChartMappings.FinishDateFieldName, ChartMappings.PredecessorsFieldName, ChartMappings.ProgressFieldName,
                ChartMappings.TextFieldName, ChartMappings.BaselineStartDateFieldName, ChartMappings.BaselineDurationFieldName, ChartMappings.BaselineFinishDateFieldName }, name) < 0)
                base.SetNodeValue(node, columnId, val, initEdit);
            BeginLockListChanged();
                SetNodeServiceValue(ganttNode, name, val);
            CancelLockListChanged();
        }
        /// <summary>
        /// Uses separate ifs, so if two mappings share a field name every matching handler runs.
        /// The casts unbox: a DateTime or TimeSpan field must receive a value of exactly that type,
        /// or null, or the cast throws.
        /// </summary>
        protected virtual void SetNodeServiceValue(GanttControlNode node, string columnName, object val) {
            if(node != null ) {
                if(columnName == ChartMappings.StartDateFieldName ) {
                    SetNodeServiceStart(node, (DateTime?)val);
                }
                if(columnName == ChartMappings.DurationFieldName ) {
                    SetNodeServiceDuration(node, (TimeSpan?)val);
                }
                if(columnName == ChartMappings.FinishDateFieldName) {
                    SetNodeServiceFinish(node, (DateTime?)val);
                }
                if(columnName == ChartMappings.PredecessorsFieldName) {
                    PredecessorsValueChanged(node, val);
                }
                if(columnName == ChartMappings.ProgressFieldName) {
                    ProgressValueChanged(node, val);
                }
                if(columnName == ChartMappings.TextFieldName) {
                    TextValueChanged(node, val);
                }
                if (columnName == ChartMappings.BaselineStartDateFieldName) {
                    SetBaselineServiceStart(node, (DateTime?)val);
                }
                if (columnName == ChartMappings.BaselineDurationFieldName) {
                    SetBaselineServiceDuration(node, (TimeSpan?)val);
                }
                if (columnName == ChartMappings.BaselineFinishDateFieldName) {
                    SetBaselineServiceFinish(node, (DateTime?)val);
                }
            }
        }

        /// <summary>
        /// The raw value is written first and then re-read and parsed from the source, so
        /// dependencies follow what the source stored.
        /// </summary>
        private void PredecessorsValueChanged(GanttControlNode node, object val) {
            SetNodeValue(node, ChartMappings.PredecessorsFieldName, val);
            UpdateDependencies(node.Id, CalcPredecessors(node.Id));
        }

        /// <summary>
        /// Progress is a percentage in the source and a fraction in the task. An editor value of 45
        /// gives a task progress of 0.45 and writes about 45 back as a float.
        /// </summary>
        void ProgressValueChanged(GanttControlNode node, object value) {
            var task = Tasks[node.Id];
            var val = CalcProgressCore(value);
            task.Progress = val;
            SetNodeValue(node, ChartMappings.ProgressFieldName, (float)Convert.ToDouble(val * 100));
        }
        /// <summary>
        /// A null value clears the text; any other value is stored as its ToString result, in both
        /// the task and the source.
        /// </summary>
        void TextValueChanged(GanttControlNode node, object val) {
            var task = Tasks[node.Id];
            task.Text = val != null ? val.ToString() : null;
            SetNodeValue(node, ChartMappings.TextFieldName, task.Text);
        }

        /// <summary>
        /// Each baseline setter updates the task, writes the source and widens the chart range.
        /// Unlike the main-date setters, they do not refresh dependency info.
        /// </summary>
        void SetBaselineServiceStart(GanttControlNode node, DateTime? startDate) {
            var task = Tasks[node.Id];
            task.ScheduledBaselineStartDate = startDate;
            SetNodeValue(node, ChartMappings.BaselineStartDateFieldName, startDate);
            UpdateStartAndFinishChart(task);
        }
        void SetBaselineServiceDuration(GanttControlNode node, TimeSpan? duration) {
            var task = Tasks[node.Id];
            task.ScheduledBaselineDuration = duration;
            SetNodeValue(node, ChartMappings.BaselineDurationFieldName, duration);
            UpdateStartAndFinishChart(task);
        }

        void SetBaselineServiceFinish(GanttControlNode node, DateTime? finishDate) {
            var task = Tasks[node.Id];
            task.ScheduledBaselineFinishDate = finishDate;
            SetNodeValue(node, ChartMappings.BaselineFinishDateFieldName, finishDate);
            UpdateStartAndFinishChart(task);
        }
        /// <summary>
        /// Each main-date setter updates the task, writes the value back to the source, widens the
        /// range and refreshes the drawing info of this task's dependency lines.
        /// </summary>
        void SetNodeServiceStart(GanttControlNode node, DateTime? startDate) {
            var task = Tasks[node.Id];
            task.ScheduledStartDate = startDate;
            SetNodeValue(node, ChartMappings.StartDateFieldName, task.ScheduledStartDate);
            UpdateStartAndFinishChart(task); 
            ViewInfo.ChartViewInfo.UpdateDependencyInfo(node.Id);
        }
        void SetNodeServiceDuration(GanttControlNode node, TimeSpan? duration) {
            var task = Tasks[node.Id];
            task.ScheduledDuration = duration;
            SetNodeValue(node, ChartMappings.DurationFieldName, task.ScheduledDuration);
            UpdateStartAndFinishChart(task);
            ViewInfo.ChartViewInfo.UpdateDependencyInfo(node.Id);
        }

        void SetNodeServiceFinish(GanttControlNode node, DateTime? finishDate) {
            var task = Tasks[node.Id];
            task.ScheduledFinishDate = finishDate;
            SetNodeValue(node, ChartMappings.FinishDateFieldName, task.ScheduledFinishDate);
            UpdateStartAndFinishChart(task);
            ViewInfo.ChartViewInfo.UpdateDependencyInfo(node.Id);
        }

        /// <summary>
        /// Handles changes made directly in the data source. Changes with no descriptor or name, or
        /// that arrive before tasks are loaded, are ignored. The chart is redrawn only when
        /// ServiceColumnValueChanged returns true.
        /// </summary>
        protected override void OnSourceItemChanged(int id, PropertyDescriptor descriptor) {
            base.OnSourceItemChanged(id, descriptor);
            if (descriptor == null || string.IsNullOrEmpty(descriptor.Name) || !TasksAreLoaded)
                return;
            if (ServiceColumnValueChanged(id, descriptor.Name))
                this.ViewInfo.UpdateChart();
        }

        float CalcProgress(int id) {
            var result = GetProgress(id);
            return CalcProgressCore(result);
        }

        /// <summary>
        /// Any IConvertible value is converted to decimal and divided by 100: 75 gives 0.75, and
        /// the string "50" gives 0.5 under the current culture. A value that is not IConvertible,
        /// such as null, gives 0. GetProgress has already mapped DBNull to null. A string that does
        /// not parse makes Convert.ToDecimal throw.
        /// </summary>
        private float CalcProgressCore(object result) {
            if(result is IConvertible)
                return ((float)Convert.ToDecimal(result)) / 100.0f;
            else
                return 0.0f;
        }

        /// <summary>
        /// Virtual so a derived control can use its own task type.
        /// </summary>
        protected virtual GanttControlTask CreateTaskCore() {
            return new GanttControlTask();
        }

        /// <summary>
        /// Clamps the splitter between a left limit (padding, plus the vertical scrollbar width in
        /// right-to-left layout when it is visible) and a right limit (client width minus padding,
        /// minus the scrollbar width in left-to-right layout). Example: width 800 and a 17 px
        /// scrollbar in left-to-right layout give a maximum of 783 minus the padding.
        /// </summary>
        internal int ValidateSplitterPosition(int position) {
            int VerticalSplitterPadding = GanttSplitterViewInfo.SplitterPadding + (IsRightToLeft && ScrollInfo.VScrollVisible ? ScrollInfo.VScrollWidth : 0);
            if(position < VerticalSplitterPadding) {
                return VerticalSplitterPadding;
            }
            int maxSplitterPosition = ClientSize.Width - GanttSplitterViewInfo.SplitterPadding - (!IsRightToLeft && ScrollInfo.VScrollVisible ? ScrollInfo.VScrollWidth : 0);
            if(position > maxSplitterPosition) {
                return maxSplitterPosition;
            }
            return position;
        }

        #region Options
        /// <summary>
        /// An unchanged value is ignored. Handlers of SplitterPositionChanging see the unclamped
        /// value and may cancel. The stored value is the clamped one, the ratio is recomputed
        /// against the current Width, and layout runs before the Changed event.
        /// </summary>
        [XtraSerializableProperty]
        [Category(CategoryName.Layout), DefaultValue(200)]
        [Description("Gets or sets the position of the splitter that separates the task list and chart.")]
        public int SplitterPosition {
            get { return splitterPositionCore; }
            set {
                if (value == splitterPositionCore) return;
                if (OnSplitterPositionChanging(value)) {
                    splitterPositionCore = ValidateSplitterPosition(value);
                    splitterPositionRatioCore = (float)splitterPositionCore / (float)Width;
                    LayoutChanged();
                    OnSplitterPositionChanged();
                }
            }
        }
        /// <summary>
        /// The event args carry the current and the proposed position. A true result means the
        /// change goes ahead.
        /// </summary>
        protected virtual bool OnSplitterPositionChanging(int value) {
            return RaiseSplitterPositionChanging(new SplitterPositionChangingEventArgs(SplitterPosition, value));
        }
        protected virtual void OnSplitterPositionChanged() {
            RaiseSplitterPositionChanged(EventArgs.Empty);
        }
        [Category(CategoryName.Options), Description("Provides access to options of the splitter that separates the task list and chart."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        XtraSerializableProperty(XtraSerializationVisibility.Content, XtraSerializationFlags.Cached)]
        public GanttControlOptionsSplitter OptionsSplitter { get { return this.optionsSplitter; } }

        protected virtual GanttControlOptionsSplitter CreateOptionsSplitter() {
            return new GanttControlOptionsSplitter(this);
        }
        bool ShouldSerializeOptionsSplitter() {
            return OptionsSplitter.ShouldSerializeCore(this);
        }
        void ResetOptionsSplitter() { OptionsSplitter.Reset(); }

        /// <summary>
        /// Only panel visibility, fixed panel and splitter thickness trigger a relayout, but every
        /// option change schedules a command UI refresh.
        /// </summary>
        protected internal virtual void OnOptionsSplitterChanged(object sender, BaseOptionChangedEventArgs e) {
            switch(e.Name) {
                case "PanelVisibility":
                case "FixedPanel":
                case "SplitterThickness":
                    LayoutChanged();
                    break;
            }
            UpdateUICommandsOnIdle();
        }

        /// <summary>
        /// Moves the splitter before the base applies the new bounds. If no ratio has been stored
        /// yet, it is computed against the new width. The result is not clamped here.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) {
            if(Bounds.Width != width) {
                if(splitterPositionRatioCore == 0.0f) {
                    splitterPositionRatioCore = (float)splitterPositionCore / (float)width;
                }
                splitterPositionCore += CalcSplitDelta(Bounds.Width, width);
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        /// <summary>
        /// With no fixed panel the splitter moves in proportion: ratio 0.25 and a width change from
        /// 800 to 1000 give +50, while a shrink of 150 gives (int)(-37.5) = -37. With the chart
        /// fixed, the splitter moves by the full change, so the chart keeps its width. Any other
        /// setting keeps the splitter where it is.
        /// </summary>
        int CalcSplitDelta(int oldWidth, int width) {
            switch(OptionsSplitter.FixedPanel) {
                case GanttFixedPanel.None:
                    return (int)((width - oldWidth) * splitterPositionRatioCore);
                case GanttFixedPanel.Chart:
                    return (width - oldWidth);
                default:
                    break;
            }
            return 0;
        }

        #region Events
        /// <summary>
        /// Both splitter events are stored in the component's Events list under the static keys
        /// above.
        /// </summary>
        [
        DXCategory(CategoryName.Behavior),
        Description("Fires before the splitter changes its position. Allows you to cancel the action.")
        ]
        public event SplitterPositionChangingEventHandler SplitterPositionChanging {
            add { Events.AddHandler(splitterPositionChanging, value); }
            remove { Events.RemoveHandler(splitterPositionChanging, value); }
        }
        [
        DXCategory(CategoryName.Behavior),
        Description("Fires after the splitter changes its position.")
        ]
        public event EventHandler SplitterPositionChanged {
            add { Events.AddHandler(splitterPositionChanged, value); }
            remove { Events.RemoveHandler(splitterPositionChanged, value); }
        }

        #endregion
        /// <summary>
        /// Returns the inverse of e.Cancel after the handlers run, so a handler sets Cancel to
        /// block the move.
        /// </summary>
        protected bool RaiseSplitterPositionChanging(SplitterPositionChangingEventArgs e) {
            SplitterPositionChangingEventHandler handler = (SplitterPositionChangingEventHandler)Events[splitterPositionChanging];
            if(handler != null) handler(this, e);
            return !e.Cancel;
        }
        protected void RaiseSplitterPositionChanged(EventArgs e) {
            EventHandler handler = (EventHandler)Events[splitterPositionChanged];
            if(handler != null) handler(this, e);
        }
        #endregion

        /// <summary>
        /// Client of an attached range control. Setting it pushes the chart's whole date range and
        /// the current task items to it.
        /// </summary>
        IGanttRangeControlClient rangeControlClient;
        [
        DXCategory(CategoryName.Behavior),
        Description(""),
        DefaultValue(null)
        ]
        public IGanttRangeControlClient RangeControlClient {
            get { return rangeControlClient; }
            set {
                if (RangeControlClient == value) return;
                rangeControlClient = value;
                OnRangeControlClientChanged();
            }
        }
        /// <summary>
        /// The skin element cache of this control's look-and-feel is cleared before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            ElementsLookAndFeelInternal.ClearCache();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Makes this control the client's Owner, then pushes the range and the items. With a null
        /// client both update methods return at once.
        /// </summary>
        protected virtual void OnRangeControlClientChanged() {
            if (RangeControlClient != null)
                RangeControlClient.Owner = this;
            UpdateRangeClientWholeRange();
            UpdateRangeClientItems();
        }
        /// <summary>
        /// The whole range is the chart view's current start and finish dates.
        /// </summary>
        protected virtual void UpdateRangeClientWholeRange() {
            if (RangeControlClient == null) return;
            RangeControlClient.SetWholeRange(ViewInfo.ChartViewInfo.StartDate, ViewInfo.ChartViewInfo.FinishDate);
        }
        /// <summary>
        /// Rebuilds the client's item list from the chart's task infos. The interface method below
        /// does the same thing.
        /// </summary>
        protected internal virtual void UpdateRangeClientItems() {
            if (RangeControlClient != null)
                RangeControlClient.Items = GetClientItems(ViewInfo.ChartViewInfo.TasksInfo);
        }
        void IGanttControl.UpdateItems() {
            if (RangeControlClient != null)
                RangeControlClient.Items = GetClientItems(ViewInfo.ChartViewInfo.TasksInfo);
        }
        /// <summary>
        /// Default colors are read from the center pixel of each skin element's image, with integer
        /// halves: a 21×9 image is sampled at (10, 4). Only infos whose type has the Milestone,
        /// SummaryTask or Task flag become items, each carrying its visible row index, dates,
        /// progress, text and color.
        /// </summary>
        protected virtual BindingList<GanttRangeControlClientItem> GetClientItems(Dictionary<int, Chart.Item.Task.GanttChartTaskInfo> items) {
            Color defTaskColor = Color.Blue;
            Color defSummaryColor = Color.Gray;
            Color defMilestoneColor = Color.Gold;
            var taskElement = ElementsLookAndFeelInternal.GetSkinElement(Chart.GanttChartItemType.Task);
            var summaryTaskElement = ElementsLookAndFeelInternal.GetSkinElement(Chart.GanttChartItemType.SummaryTask);
            var milestoneElement = ElementsLookAndFeelInternal.GetSkinElement(Chart.GanttChartItemType.Milestone);
            Bitmap taskImage = (Bitmap)taskElement.Image.Image;
            defTaskColor = taskImage.GetPixel(taskImage.Width / 2, taskImage.Height / 2);
            Bitmap summaryImage = (Bitmap)summaryTaskElement.Image.Image;
            defSummaryColor = summaryImage.GetPixel(summaryImage.Width / 2, summaryImage.Height / 2);
            Bitmap mileStoneImage = (Bitmap)milestoneElement.Image.Image;
            defMilestoneColor = mileStoneImage.GetPixel(mileStoneImage.Width / 2, mileStoneImage.Height / 2);
            BindingList<GanttRangeControlClientItem> result = new BindingList<GanttRangeControlClientItem>();
            foreach (Chart.Item.Task.GanttChartTaskInfo pair in items.Values) {
                GanttRangeControlClientItem item = new GanttRangeControlClientItem();
                if (pair.Type.HasAnyFlag(Chart.GanttChartItemType.Milestone, Chart.GanttChartItemType.SummaryTask, Chart.GanttChartItemType.Task)) {
                    item.RowHandle = pair.GetVisibleIndex();
                    item.Start = pair.StartDate;
                    item.Finish = pair.FinishDate;
                    item.Progress = pair.Progress;
                    item.Type = ToClientItemType(pair.Type);
                    item.Text = pair.Text;
                    item.Task = pair.Task;
                    item.Color = GetTaskColor(pair, defTaskColor, defSummaryColor, defMilestoneColor);
                    item.VisibleInTimeline = pair.VisibleInTimeline;
                    result.Add(item);
                }
            }
            return result;
        }
        /// <summary>
        /// Compares whole values, so a type that is not exactly Milestone or SummaryTask maps to
        /// Task.
        /// </summary>
        GanttRangeControlClientItemType ToClientItemType(Chart.GanttChartItemType type) {
            if (type == Chart.GanttChartItemType.Milestone)
                return GanttRangeControlClientItemType.Milestone;
            if (type == Chart.GanttChartItemType.SummaryTask)
                return GanttRangeControlClientItemType.SummaryTask;
            return GanttRangeControlClientItemType.Task;
        }
        /// <summary>
        /// A non-empty appearance back color wins. Otherwise summary tasks and milestones get their
        /// skin colors, and everything else gets the task color.
        /// </summary>
        Color GetTaskColor(Chart.Item.Task.GanttChartTaskInfo task, Color taskColor, Color summaryColor, Color mileStoneColor) {
            if (!task.Appearance.BackColor.IsEmpty)
                return task.Appearance.BackColor;
            if (task.Type == Chart.GanttChartItemType.SummaryTask)
                return summaryColor;
            if (task.Type == Chart.GanttChartItemType.Milestone)
                return mileStoneColor;
            return taskColor;
        }
        RangeControlRange IGanttControl.GetWholeRange() {
            return new RangeControlRange(ViewInfo.ChartViewInfo.StartDate, ViewInfo.ChartViewInfo.FinishDate);
        }
        /// <summary>
        /// The range control reports bounds as objects. They are cast to DateTime and become the
        /// chart's visible range.
        /// </summary>
        void IGanttControl.OnClientRangeChanged(RangeControlRangeEventArgs e) {
            ViewInfo.ChartViewInfo.SetVisibleRange((DateTime)e.Range.Minimum, (DateTime)e.Range.Maximum);
        }
        IGanttRangeControlClient IGanttControl.RangeControlClient { get { return RangeControlClient; } set { RangeControlClient = value; } }

        [
        Category(CategoryName.Options),
        Description("Provides access to options that specify the view: visibility of particular visual elements, animations, etc."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        XtraSerializableProperty(XtraSerializationVisibility.Content, XtraSerializationFlags.Cached)
        ]
        public new GanttControlOptionsView OptionsView
        {
            get { return base.OptionsView as GanttControlOptionsView; }
        }
        protected override TreeListOptionsView CreateOptionsView()
        {
            return new GanttControlOptionsView(this);
        }
        GanttControlOptionsMainTimeRuler optionsMainTimeRuler;
        [
        DXCategory(CategoryName.Options),
        Description("Provides access to options that specify the bottom timescale ruler: measure unit, maximum and minimum scale, division marks, etc."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public GanttControlOptionsMainTimeRuler OptionsMainTimeRuler
        {
            get
            {
                if (optionsMainTimeRuler == null)
                    optionsMainTimeRuler = new GanttControlOptionsMainTimeRuler(this);
                return optionsMainTimeRuler;
            }
        }
        double timescaleColumnSize = 100.0;
        [
        DXCategory(CategoryName.Appearance),
        Description("Gets or sets the timescale unit width as a percentage of the default width."), 
        DefaultValue(100.0)
        ]
        public double TimescaleColumnSize {
            get { return timescaleColumnSize; }
            set {
                if (value <= 0.0)
                    value = 100.0;
                if (TimescaleColumnSize == value) return;
                timescaleColumnSize = value;
                CheckZoom();
            }
        }
        int timescaleLeftIndent;
        [
        DXCategory(CategoryName.Appearance),
        Description("Gets or sets the indentation of the content from the chart’s left edge."),
        DefaultValue(-1)
        ]
        public int TimescaleLeftIndent {
            get { return timescaleLeftIndent; }
            set {
                if (value < -1)
                    value = -1;
                if (TimescaleLeftIndent == value) return;
                timescaleLeftIndent = value;
                OnChartOptionsChanged();
            }
        }
        int timescaleRightIndent;
        [
        DXCategory(CategoryName.Appearance),
        Description("Gets or sets the indentation of the content from the chart’s right edge."),
        DefaultValue(-1)
        ]
        public int TimescaleRightIndent {
            get { return timescaleRightIndent; }
            set {
                if (value < -1)
                    value = - 1;
                if (TimescaleRightIndent == value) return;
                timescaleRightIndent = value;
                OnChartOptionsChanged();
            }
        }
        /// <summary>
        /// The property-change notice is always sent, but the chart is refreshed only after
        /// initialization.
        /// </summary>
        protected virtual void OnChartOptionsChanged() {
            OnPropertyChanged();
            if (!IsInitialized) return;
            ViewInfo.UpdateChart();
        }
        int timescaleRulerHeight;
        [
        DXCategory(CategoryName.Appearance),
        Description("Gets or sets the timescale ruler height."),
        DefaultValue(-1)
        , XtraSerializableProperty(XtraSerializationFlags.AutoScaleY)
        ]
        public virtual int TimescaleRulerHeight {
            get { return timescaleRulerHeight; }
            set {
                if (value < -1)
                    value = -1;
                if (TimescaleRulerHeight == value) return;
                timescaleRulerHeight = value;
                OnPropertyChanged();
                LayoutChanged();
            }
        }
        int timescaleRulerCount = 2;
        [
        DXCategory(CategoryName.Appearance),
        Description("Gets or sets the number of rulers in the timescale."),
        DefaultValue(2)
        ]
		public virtual int TimescaleRulerCount {
			get { return timescaleRulerCount; }
			set {
				value = Math.Max(1, Math.Min(3, value));
				if(TimescaleRulerCount == value) return;
				timescaleRulerCount = value;
				OnTimescaleRulerCountChanged();
			}
		}

		/// <summary>
		/// The chart's rulers are re-initialized before the layout pass runs.
		/// </summary>
		protected void OnTimescaleRulerCountChanged() {
			ViewInfo.ChartViewInfo.Rulers.Init();
			OnPropertyChanged();
			LayoutChanged();
		}
        /// <summary>
        /// Gives internal code access to the base's protected filtering service.
        /// </summary>
        internal TreeListFilteringService GanttFilteringService {
            get { return base.FilteringService; }
        }
        GanttZoomMode zoomMode;
        [
        DXCategory(CategoryName.Appearance),
        Description("Gets or sets how the time ruler scale changes: smoothly or by predefined intervals (week, month, quarter, etc.)."),
        DefaultValue(GanttZoomMode.Default)
        ]
        public virtual GanttZoomMode ZoomMode {
            get { return zoomMode; }
            set
            {
                zoomMode = value;
            }
        }
        DateTime? chartStartDate;
        [
        DXCategory(CategoryName.Data),
        DefaultValue(null),
        Description("Gets or sets the timescale ruler start date."),
        Editor("DevExpress.XtraGantt.Design.TypeEditors.GanttDateTimeEditor,"
                + AssemblyInfo.SRAssemblyGanttDesign, typeof(UITypeEditor))
        ]
        public virtual DateTime? ChartStartDate {
            get { return chartStartDate; }
            set {
                if (ChartStartDate == value) return;
                chartStartDate = value;
                OnChartOptionsChanged();
            }
        }
        DateTime? chartFinishDate;
        [
        DXCategory(CategoryName.Data),
        DefaultValue(null),
        Description("Gets or sets the timescale ruler finish date."),
        Editor("DevExpress.XtraGantt.Design.TypeEditors.GanttDateTimeEditor,"
                + AssemblyInfo.SRAssemblyGanttDesign, typeof(UITypeEditor))
        ]
        public virtual DateTime? ChartFinishDate {
            get { return chartFinishDate; }
            set {
                if (ChartFinishDate == value) return;
                chartFinishDate = value;
                OnChartOptionsChanged();
            }
        }
        /// <summary>
        /// The start is chosen in this order. An explicit ChartStartDate wins. In design mode with
        /// no finish set, today is used. Once tasks are loaded, MinChartDateTime is used, which
        /// stays DateTime.MaxValue if no task had a start. Otherwise the first root node's start is
        /// used, or MinValue when it is missing.
        /// </summary>
        internal DateTime GetChartStartDate() {
            if (ChartStartDate != null)
                return ChartStartDate.Value;
            if (IsDesignMode)
                if (ChartFinishDate == null)
                    return DateTime.Today;
            if (Tasks.IsLoaded)
                return MinChartDateTime;
            if (Nodes != null && Nodes.Count > 0)
                return GetStartDate(Nodes[0]).GetValueOrDefault(); 
            return DateTime.MinValue;
        }
        /// <summary>
        /// The same order as the start, with today plus one year in design mode and
        /// MaxChartDateTime once tasks are loaded.
        /// </summary>
        internal DateTime GetChartFinishDate() {
            if (ChartFinishDate != null)
                return ChartFinishDate.Value;
            if (IsDesignMode)
                if (ChartStartDate == null)
                    return DateTime.Today.AddYears(1);
            if (Tasks.IsLoaded)
                return MaxChartDateTime;
            if (Nodes != null && Nodes.Count > 0)
                return GetFinishDate(Nodes[0]).GetValueOrDefault();
            return DateTime.MinValue;
        }
        public void ZoomIn() {
            this.ViewInfo.ChartViewInfo.ZoomIn(0);
        }

        public void ZoomOut() {
            this.ViewInfo.ChartViewInfo.ZoomOut(0);
        }

        public void SetChartVisibleRange(DateTime startDate, DateTime finishDate) {
            this.ViewInfo.ChartViewInfo.SetVisibleRange(startDate, finishDate);
        }
        /// <summary>
        /// Scrolls by setting the ruler calculator's first visible date. The two getters below read
        /// the visible bounds from the same calculator.
        /// </summary>
        public void ScrollChartToDate(DateTime date) {
            ViewInfo.ChartViewInfo.RulerCalculator.SetStartVisibleDate(date);
        }

        public DateTime GetChartVisibleStartDate() {
            return ViewInfo.ChartViewInfo.RulerCalculator.GetStartVisibleDate();
        }

        public DateTime GetChartVisibleFinishDate() {
            return ViewInfo.ChartViewInfo.RulerCalculator.GetFinishVisibleDate();
        }

        /// <summary>
        /// A null node is ignored. A task with a start date scrolls to it. Otherwise the start is
        /// derived from the finish by going back the duration through the schedule calculator, so
        /// work hours and exceptions apply. Without both finish and duration, nothing happens.
        /// </summary>
        public void ScrollChartToTask(GanttControlNode node) {
            if (node == null)
                return;
            var startDate = node.GetStartDate();
            if (startDate != null) {
                ScrollChartToDate(startDate.Value);
                return;
            }
            var finishDate = node.GetFinishDate();
            var duration = node.GetDuration();
            if (finishDate == null || duration == null)
                return;
            DateTime date = ScheduleCalculator.CalcDateForward(finishDate.Value, -duration.Value);
            ScrollChartToDate(date);
        }
        /// <summary>
        /// Row bounds cover only the tree part, so they are widened by the chart width to repaint
        /// the task bar too. In right-to-left layout the chart sits to the left, so X moves left by
        /// the same width. Animated item painting is switched off first.
        /// </summary>
        public override void InvalidateRow(RowInfo rowInfo) {
            if (rowInfo == null)
                return;
            ViewInfo.PaintAnimatedItemsInternal = false;
            Rectangle rect = rowInfo.Bounds;
            rect.Width += ViewInfo.GanttViewRects.ChartRect.Width;
            if (IsRightToLeft)
                rect.X -= ViewInfo.GanttViewRects.ChartRect.Width;
            Invalidate(rect);
        }
        /// <summary>
        /// The same widening as InvalidateRow, so chart cells in these rows repaint as well.
        /// </summary>
        protected override void InvalidateRows(Rectangle bounds) {
            bounds.Width += ViewInfo.GanttViewRects.ChartRect.Width;
            base.InvalidateRows(bounds);
        }

        /// <summary>
        /// Filtering, sorting, expanding, collapsing and data source changes all change which rows
        /// are shown or where they are, so each also clears the chart's dependency drawing info.
        /// </summary>
        protected override void OnColumnFilterModeChanged() {
            base.OnColumnFilterModeChanged();
            ViewInfo.ChartViewInfo.ClearDependenciesInfo();
        }
        protected override void OnActiveFilterCriteriaChanged() {
            base.OnActiveFilterCriteriaChanged();
            ViewInfo.ChartViewInfo.ClearDependenciesInfo();
        }
        protected override void OnActiveFilterEnabledChanged() {
            base.OnActiveFilterEnabledChanged();
            ViewInfo.ChartViewInfo.ClearDependenciesInfo();
        }
        protected override void OnActiveFilterChanged() {
            base.OnActiveFilterChanged();
            ViewInfo.ChartViewInfo.ClearDependenciesInfo();
        }

        /// <summary>
        /// After a DPI change the cached skin elements are cleared.
        /// </summary>
        protected override void DoDpiChange(int deviceDpiOld, int deviceDpiNew) {
            base.DoDpiChange(deviceDpiOld, deviceDpiNew);
            ElementsLookAndFeelInternal.ClearCache();
        }

        protected override void OnEndSorting(bool makeFocusedNodeVisible) {
            base.OnEndSorting(makeFocusedNodeVisible);
            ViewInfo.ChartViewInfo.ClearDependenciesInfo();
            ElementsLookAndFeelInternal.ClearCache();
        }

        protected override void RaiseAfterCollapse(TreeListNode node) {
            base.RaiseAfterCollapse(node);
            ViewInfo.ChartViewInfo.ClearDependenciesInfo();
        }
        protected override void RaiseAfterExpand(TreeListNode node) {
            base.RaiseAfterExpand(node);
            ViewInfo.ChartViewInfo.ClearDependenciesInfo();
        }

        protected override void DoDataSourceChanged()
        {                       
            base.DoDataSourceChanged();
            ViewInfo.ChartViewInfo.ClearDependenciesInfo();
            ElementsLookAndFeelInternal.ClearCache();            
        }
        #region events

        #region TimescaleRulersRequest
        [DXCategory(CategoryName.Events),
			Description("Fires when the chart is zoomed in / zoomed out. Allows you to customize the timescale rulers.")]
		public event RequestTimescaleRulersEventHandler RequestTimescaleRulers { add { Events.AddHandler(requestTimescaleRulers, value); } remove { Events.RemoveHandler(requestTimescaleRulers, value); } }
        /// <summary>
        /// Uses as, so the handler is null and skipped when nobody subscribed.
        /// </summary>
        internal void RaiseRequestTimescaleRulers(RequestTimescaleRulersEventArgs e) {
            RequestTimescaleRulersEventHandler handler = Events[requestTimescaleRulers] as RequestTimescaleRulersEventHandler;
            if(handler != null) handler(this, e);
        }
		#endregion

		[DXCategory(CategoryName.Events), Description("Fires before a column in the chart area is displayed. Provides access to a drawing surface and allows you to draw the column manually.")]
		public event CustomDrawTimescaleColumnEventHandler CustomDrawTimescaleColumn { add { Events.AddHandler(customDrawTimescaleColumn, value); } remove { Events.RemoveHandler(customDrawTimescaleColumn, value); } }
        protected internal virtual void RaiseCustomDrawTimescaleColumn(CustomDrawTimescaleColumnEventArgs e) {
            CustomDrawTimescaleColumnEventHandler handler = Events[customDrawTimescaleColumn] as CustomDrawTimescaleColumnEventHandler;
            if (handler != null) handler(this, e);
        }

		[DXCategory(CategoryName.Events), Description("Fires before a task in the chart area is displayed. Provides access to a drawing surface and allows you to draw the task manually.")]
		public event CustomDrawTaskEventHandler CustomDrawTask { add { Events.AddHandler(customDrawTask, value); } remove { Events.RemoveHandler(customDrawTask, value); } }
        /// <summary>
        /// Returns e.Handled, so the caller can tell whether a handler drew the task itself. The
        /// dependency version below works the same way.
        /// </summary>
        protected internal virtual bool RaiseCustomDrawChartTask(CustomDrawTaskEventArgs e) {
            CustomDrawTaskEventHandler handler = Events[customDrawTask] as CustomDrawTaskEventHandler;
            if(handler != null) handler(this, e);
            return e.Handled;
        }

		[DXCategory(CategoryName.Events), Description("Fires before a task dependency line in the chart area is displayed. Provides access to a drawing surface and allows you to draw the task manually.")]
		public event CustomDrawTaskDependencyEventHandler CustomDrawTaskDependency { add { Events.AddHandler(customDrawTaskDependency, value); } remove { Events.RemoveHandler(customDrawTaskDependency, value); } }
        protected internal virtual bool RaiseCustomDrawTaskDependency(CustomDrawTaskDependencyEventArgs e) {
            CustomDrawTaskDependencyEventHandler handler = Events[customDrawTaskDependency] as CustomDrawTaskDependencyEventHandler;
            if (handler != null) handler(this, e);
            return e.Handled;
        }

		[DXCategory(CategoryName.Events), Description("Allows you to specify the text displayed inside, to the left, and to the right of the task.")]
        public event CustomTaskDisplayTextEventHandler CustomTaskDisplayText { add { Events.AddHandler(customTaskDisplayText, value); } remove { Events.RemoveHandler(customTaskDisplayText, value); } }
        protected internal virtual void RaiseCustomTaskDisplayText(CustomTaskDisplayTextEventArgs e) {
            CustomTaskDisplayTextEventHandler handler = Events[customTaskDisplayText] as CustomTaskDisplayTextEventHandler;
            if (handler != null) handler(this, e);
        }

        [DXCategory(CategoryName.Events), Description("Fires when a tooltip for a task is about to be shown.")]
        public event GanttTaskToolTipShowingEventHandler TaskToolTipShowing {
            add { Events.AddHandler(taskToolTipShowing, value); }
            remove { Events.RemoveHandler(taskToolTipShowing, value); }
        }
        internal void RaiseTaskToolTipShowing(GanttTaskToolTipShowingEventArgs e) {
            var handler = (GanttTaskToolTipShowingEventHandler)Events[taskToolTipShowing];
            if (handler != null) handler(this, e);
        }

        [DXCategory(CategoryName.Events), Description("Fires when a context menu for a task is about to be shown.")]
        public event GanttTaskPopupMenuShowingEventHandler TaskPopupMenuShowing {
            add { Events.AddHandler(taskPopupMenuShowing, value); }
            remove { Events.RemoveHandler(taskPopupMenuShowing, value); }
        }
        /// <summary>
        /// Returns e.Cancel directly, which is the opposite sense from
        /// RaiseSplitterPositionChanging, which returns !Cancel.
        /// </summary>
        internal bool RaiseTaskPopupMenuShowing(GanttTaskPopupMenuShowingEventArgs e) {
            var handler = (GanttTaskPopupMenuShowingEventHandler)Events[taskPopupMenuShowing];
            if (handler != null) handler(this, e);
            return e.Cancel;
        }

        /// <summary>
        /// Hides the base event with empty accessors, so subscriptions made through it are dropped.
        /// TreeListPopupMenuShowing replaces it.
        /// </summary>
        [
        DXCategory(CategoryName.Behavior),
        Description(""),
        Browsable(false), EditorBrowsable(EditorBrowsableState.Never)
        ]
        public new event PopupMenuShowingEventHandler PopupMenuShowing {
            add { }
            remove { }
        }

        [
        DXCategory(CategoryName.Behavior),
        Description("Allows you to customize the default menus for column headers, summary footers, and nodes.")
        ]
        public new event PopupMenuShowingEventHandler TreeListPopupMenuShowing {
            add { Events.AddHandler(onTreeListPopupMenuShowing, value); }
            remove { Events.RemoveHandler(onTreeListPopupMenuShowing, value); }
        }
        /// <summary>
        /// Raises only the handlers stored under the TreeListPopupMenuShowing key.
        /// </summary>
        protected override void RaisePopupMenuShowing(PopupMenuShowingEventArgs e) {
            PopupMenuShowingEventHandler handler =
                (PopupMenuShowingEventHandler)Events[onTreeListPopupMenuShowing];
            if (handler != null) handler(this, e);
        }
        #endregion
        #region Create object

        /// <summary>
        /// The base options come first, then the splitter options and both mappings. Until this
        /// runs, OptionsSplitter, ChartMappings and TreeListMappings are null.
        /// </summary>
        protected override void CreateAllOptions() {
            base.CreateAllOptions();
            this.optionsSplitter = CreateOptionsSplitter();
            this.chartMappings = CreateChartMappings();
            this.treeListMappings = CreateTreeListMappings();
        }
        /// <summary>
        /// Scales the ruler height and the splitter through their setters, so a scaled height below
        /// -1 is clamped back and the splitter still goes through the changing event and clamping.
        /// </summary>
        protected override void OnScaleTreeListCore(DevExpress.Utils.DPI.ScaleHelper scaleHelper) {
            base.OnScaleTreeListCore(scaleHelper);
            TimescaleRulerHeight = scaleHelper.ScaleVertical(TimescaleRulerHeight);
            SplitterPosition = scaleHelper.ScaleHorizontal(SplitterPosition);
            OptionsSplitter.Scale(scaleHelper);
        }
        /// <summary>
        /// A style change resets the ruler mask cache and the skin element cache, then rechecks the
        /// zoom.
        /// </summary>
        protected override void OnLookAndFeel_StyleChanged(object sender, EventArgs e) {
            base.OnLookAndFeel_StyleChanged(sender, e);
            ViewInfo.ChartViewInfo.RulerCalculator.ResetMaskCache();
            ElementsLookAndFeelInternal.ClearCache();
            CheckZoom();
        }
        internal DevExpress.Utils.DPI.ScaleHelper ScaleDPI { get { return base.ScaleDPI; } }
        /// <summary>
        /// The zoom is checked against the main ruler's unit and count. OnLoaded passes true for
        /// isLoading.
        /// </summary>
        protected internal void CheckZoom(bool isLoading = false) {
            ViewInfo.ChartViewInfo.CheckZoom(new GanttZoomInfo(OptionsMainTimeRuler.Unit, OptionsMainTimeRuler.Count), isLoading);
        }

        /// <summary>
        /// The ViewInfo, Painter and Handler properties below cast the base objects to their gantt
        /// types, which holds because these factories create them.
        /// </summary>
        protected override DevExpress.XtraTreeList.ViewInfo.TreeListViewInfo CreateViewInfo() {
            return new DevExpress.XtraGantt.ViewInfo.GanttControlViewInfo(this);
        }
        protected override DevExpress.XtraTreeList.Painter.TreeListPainter CreatePainter() {
            return new DevExpress.XtraGantt.Painter.GanttControlPainter();
        }
        protected override DevExpress.XtraTreeList.Handler.TreeListHandler CreateHandler() {
            return new DevExpress.XtraGantt.Handler.GanttControlHandler(this);
        }
        /// <summary>
        /// Unless only the tree panel is shown, the tree list lays out within the splitter
        /// position, so its columns fit the left pane. With the tree alone it uses the base width.
        /// </summary>
        protected sealed override int ClientWidth {
            get { return OptionsSplitter.PanelVisibility != GanttPanelVisibility.Tree ? SplitterPosition : base.ClientWidth; }
        }
        [Browsable(false)]
        public new GanttControlViewInfo ViewInfo { get { return (GanttControlViewInfo)base.ViewInfo; } }
        protected internal new GanttControlHandler Handler { get { return (GanttControlHandler)base.Handler; } }
        protected internal new GanttControlPainter Painter { get { return (GanttControlPainter)base.Painter; } }
        /// <summary>
        /// The cast holds because CreateElementsLookAndFeel creates a
        /// GanttControlEmbeddedLookAndFeel.
        /// </summary>
        internal new GanttControlEmbeddedLookAndFeel ElementsLookAndFeelInternal { get { return (GanttControlEmbeddedLookAndFeel)base.ElementsLookAndFeel; } }
        protected override UserLookAndFeel CreateElementsLookAndFeel() {
            return new GanttControlEmbeddedLookAndFeel(this);
        }
        #endregion
        #region Print, Export
        /// <summary>
        /// Page ranges are enabled in the dialog, and the document prints only when the user
        /// confirms with OK.
        /// </summary>
        void PrintDocument(PrintDialog printDialog, GanttPrintDocument doc) {
            printDialog.Document = doc;
            printDialog.AllowSomePages = true;
            if (printDialog.ShowDialog() == DialogResult.OK) {
                printDialog.Document.Print();
            }
        }

        protected override void PrintDialogCore() {
			ShowPrintDialog();
        }

        /// <summary>
        /// The print document lives only while the dialog and printing run. The overload below
        /// passes an explicit page size and margins to it.
        /// </summary>
        internal void ShowPrintDialog() {        
            var printDialog = new PrintDialog();
            using (GanttPrintDocument doc = new GanttPrintDocument(this)) {
                PrintDocument(printDialog, doc);
            }
        }

        internal void ShowPrintDialog(SizeF pageSize, MarginsF margins) {
            var printDialog = new PrintDialog();
            using (GanttPrintDocument doc = new GanttPrintDocument(this, pageSize, margins)) {
                PrintDocument(printDialog, doc);
            }
        }

        /// <summary>
        /// Prints straight away without a dialog. The overload below sets the page size and
        /// margins.
        /// </summary>
        internal void PrintQuick() {
            using (GanttPrintDocument doc = new GanttPrintDocument(this)) {
                doc.Print();
            }
        }

        internal void PrintQuick(SizeF pageSize, MarginsF margins) {
            using (GanttPrintDocument doc = new GanttPrintDocument(this, pageSize, margins)) {
                doc.Print();
            }
        }

        protected override void PrintCore() {
            PrintQuick();
        }

        /// <summary>
        /// A loading overlay is shown while the preview form is built and closed before the form
        /// opens modally, owned by the form that hosts the control. The null check covers an
        /// overlay that was not shown.
        /// </summary>
        protected override void ShowPrintPreviewCore() {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle showHandle = null;
            showHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            using(GanttPrintPreviewForm form = new GanttPrintPreviewForm(this)) {
                if(showHandle != null)
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(showHandle);
                form.ShowDialog(FindForm());
            }
        }
        /// <summary>
        /// The ribbon preview request opens the same preview form.
        /// </summary>
        protected override void ShowRibbonPrintPreviewCore() {
            ShowPrintPreviewCore();
        }

        #endregion
        #region Appearances
        /// <summary>
        /// Both appearance properties cast the base collections, which CreateAppearances and the
        /// base create with gantt types.
        /// </summary>
        [XtraSerializableProperty(XtraSerializationVisibility.Content, XtraSerializationFlags.Cached)]
        [XtraSerializablePropertyId(1)]
        [Category(CategoryName.Appearance), Description("Provides access to appearance settings."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new GanttControlAppearanceCollection Appearance { get { return (GanttControlAppearanceCollection)base.Appearance; } }
        protected override TreeListAppearanceCollection CreateAppearances() {
            return new GanttControlAppearanceCollection(this);
        }
        void ResetAppearancePrint() {
            AppearancePrint.Reset();
        }
        [XtraSerializableProperty(XtraSerializationVisibility.Content, XtraSerializationFlags.Cached)]
        [XtraSerializablePropertyId(1)]
        [Category(CategoryName.Printing), Description("Provides access to appearance settings applied when the control is printed."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new GanttControlPrintAppearanceCollection AppearancePrint { get { return (GanttControlPrintAppearanceCollection)base.AppearancePrint; } }
        #endregion
        protected override TreeListPrinter CreatePrinter() {
            return new DevExpress.XtraGantt.Printing.GanttControlPrinter(this);
        }
        /// <summary>
        /// Hit testing covers both the tree and the chart. CheckAllowGestures uses it to choose
        /// touch behavior.
        /// </summary>
        public GanttControlHitInfo CalcHitInfo(Point pt) {
            return ViewInfo.CalcHitInfo(pt);
        }

        protected internal bool IsRightToLeft { get { return base.IsRightToLeft; } }

        protected internal bool EnableDirectXPaint { get { return DirectXProvider.Enabled; } }

        protected internal DirectXProvider DirectXProvider { get { return base.GetDirectXProvider(); } }

        internal RowInfo GetFocusedRowInfo() {
            return FocusedRow;
        }

        /// <summary>
        /// The zoom is checked in loading mode before base loading completes.
        /// </summary>
        protected override void OnLoaded() {
            CheckZoom(true);
            base.OnLoaded();
        }

        /// <summary>
        /// Lets internal callers treat the control as a plain tree list.
        /// </summary>
        internal TreeList TreeList { get { return this; } }

        #region Unsupported members
        /// <summary>
        /// Dynamic loading is always off: the getter returns false and the setter ignores its
        /// value. The other members below are hidden from the designer and from serialization but
        /// still forward to base.
        /// </summary>
        [DXBrowsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool EnableDynamicLoading { get { return false; } set { } }
        [DXBrowsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new DevExpress.XtraTreeList.Columns.TreeListColumn HierarchyColumn { get { return base.HierarchyColumn; } set { base.HierarchyColumn = value; } }
        [DXBrowsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new string HierarchyFieldName { get { return base.HierarchyFieldName; } set { base.HierarchyFieldName = value; } }
        [DXBrowsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new string TreeViewFieldName { get { return base.TreeViewFieldName; } set { base.TreeViewFieldName = value; } }
        [DXBrowsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new DevExpress.XtraTreeList.Columns.TreeListColumn TreeViewColumn { get { return base.TreeViewColumn; } set { base.TreeViewColumn = value; } }
        [DXBrowsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new DevExpress.XtraTreeList.Columns.TreeListColumn AutoFillColumn {
            get { return base.AutoFillColumn; }
            set { base.AutoFillColumn = value; }
        }

        [DXBrowsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new string AutoFillFieldName {
            get { return base.AutoFillFieldName; }
            set { base.AutoFillFieldName = value; }
        }
        [DXBrowsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new string DataMember { get { return base.DataMember; } set { base.DataMember = value; } }
        [DXBrowsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new string ImageIndexFieldName { get { return base.ImageIndexFieldName; } set { base.ImageIndexFieldName = value; } }
        internal const string GanttDefaultKeyFieldName = "ID";
        internal const string GanttDefaultParentFieldName = "ParentID";
        internal const string GanttDefaultImageIndexFieldName = "ImageIndex";
        [DXBrowsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new string KeyFieldName { get { return base.KeyFieldName; } set { base.KeyFieldName = value; } }
        [DXBrowsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new string ParentFieldName { get { return base.ParentFieldName; } set { base.ParentFieldName = value; } }
        [DXBrowsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new string ChildListFieldName { get { return base.ChildListFieldName; } set { base.ChildListFieldName = value; } }
        [DXBrowsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new string PreviewFieldName { get { return base.PreviewFieldName; } set { base.PreviewFieldName = value; } }
        [DXBrowsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new string CheckBoxFieldName { get { return base.CheckBoxFieldName; } set { base.CheckBoxFieldName = value; } }

        #endregion
        #region ScrollBars
        protected internal bool IsPixelScrolling { get { return base.IsPixelScrolling; } }

        protected internal new GanttScrollInfo ScrollInfo { get { return (GanttScrollInfo)base.ScrollInfo; } }

        /// <summary>
        /// Supplies GanttScrollInfo, which adds the chart's own horizontal scrollbar.
        /// </summary>
        protected override ScrollInfo CreateScrollInfo() {
            return new GanttScrollInfo(this);
        }
        protected internal virtual bool IsHScrollBarVisible {
            get { return base.IsHScrollBarVisible; }
        }
        protected internal virtual bool IsVScrollBarVisible {
            get { return base.IsVScrollBarVisible; }
        }
        /// <summary>
        /// A horizontal scrollbar is shown when either the chart or the tree list needs one.
        /// </summary>
        protected override bool CanShowHScrollBarCore() {
            return ViewInfo.ChartViewInfo.CanShowHScrollBar() || base.CanShowHScrollBarCore();
        }
        protected internal void CalculateScrollBars() {
            base.CalculateScrollBars();
        }
        /// <summary>
        /// The chart scrollbar takes its skin from the control's look-and-feel and reports value
        /// changes to OnChartHScrollValueChanged.
        /// </summary>
        protected override void InitScrollInfo() {
            base.InitScrollInfo();
            ScrollInfo.ChartHScroll.ValueChanged += OnChartHScrollValueChanged;
            ScrollInfo.ChartHScroll.LookAndFeel.ParentLookAndFeel = this.ElementsLookAndFeel;
        }
        /// <summary>
        /// Re-entry counter. While UpdateChartHScroll changes the scrollbar,
        /// OnChartHScrollValueChanged ignores the resulting events, so a programmatic update does
        /// not scroll the chart again.
        /// </summary>
        int chartHScrollUpdate;
        protected internal void UpdateChartHScroll() {
            if (chartHScrollUpdate > 0) return;
            try {
                chartHScrollUpdate++;
                ScrollInfo.UpdateChartHScroll(CanShowHScrollBar());
            } finally {
                chartHScrollUpdate--;
            }
        }
        /// <summary>
        /// The scrollbar value is the negated content offset, so the change is the target minus the
        /// current offset. Example: value 300 and offset -250 give -50, which shifts the chart 50
        /// px further left. The lock is released in finally even if scrolling throws.
        /// </summary>
        void OnChartHScrollValueChanged(object sender, EventArgs e) {
            if (chartHScrollUpdate > 0) return;
            ScrollInfo.LockUpdateChartHScrollBar();
            try {
                double value = -ScrollInfo.ChartHScroll.GetValue() - ViewInfo.ChartViewInfo.ContentOffset;
#pragma warning disable CS0618 // Type or member is obsolete
                this.ViewInfo.ScrollChartHorizontal((int)value);
#pragma warning restore CS0618 // Type or member is obsolete
            } finally {
                ScrollInfo.UnlockUpdateChartHScrollBar();
            }
        }

        /// <summary>
        /// The scroll area is widened by the chart width, and shifted left in right-to-left layout,
        /// so chart rows scroll together with the tree rows.
        /// </summary>
        protected override void ScrollVerticalEx(Rectangle scrollableRows, int delta) {
            scrollableRows.Width += ViewInfo.GanttViewRects.ChartRect.Width;
            if (IsRightToLeft)
                scrollableRows.X -= ViewInfo.GanttViewRects.ChartRect.Width;
            base.ScrollVerticalEx(scrollableRows, delta);
        }
        #endregion
    }
}
