/*
 * Supplies the Gantt control's appearance collections for on-screen painting and for printing.
 * Each extends the tree list collection with chart appearances for work and non-work time, the
 * timescale ruler, horizontal and vertical grid lines, tasks, milestones, summary tasks and
 * dependency lines; only the screen collection also has a splitter appearance. Each
 * CreateAppearances override runs the base version first, then builds every chart appearance
 * through a factory that validates the name, constructs the object and initializes it under that
 * name. A change to either collection's ruler appearance clears the ruler calculator's mask cache
 * in the owning control's chart view info. The name class holds the string keys that both
 * collections pass to these factories.
 */
using DevExpress.Utils;
using DevExpress.XtraGantt.Utils;
using DevExpress.XtraTreeList;
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace DevExpress.XtraGantt {
	/// <summary>
	/// Screen appearance collection; it keeps its owner as Gantt so the ruler change handler can
	/// reach the control's view info.
	/// </summary>
	public class GanttControlAppearanceCollection : TreeListAppearanceCollection {
		/// <summary>
		/// Plain appearances cover the chart background, ruler, grid lines and splitter, while
		/// tasks and dependencies get the dedicated types built by CreateTaskAppearance and
		/// CreateItemAppearance.
		/// </summary>
		AppearanceObject chartWorkTime, chartNonWorkTime, chartTimescaleRuler, chartHorzLine, chartVertLine, splitter;
		GanttChartTaskAppearance task, milestone, summaryTask;
		GanttChartItemAppearance dependency;
		/// <summary>
		/// The owner is stored for OnChartTimescaleRulerChanged, which dereferences Gantt and its
		/// view info whenever the ruler appearance changes.
		/// </summary>
		public GanttControlAppearanceCollection(GanttControl owner) : base(owner) {
			Gantt = owner;
		}
		GanttControl Gantt { get; set; }
		/// <summary>
		/// The ruler is subscribed to right after it is created, so every later change to it
		/// reaches OnChartTimescaleRulerChanged.
		/// </summary>
		protected override void CreateAppearances() {
			base.CreateAppearances();
			this.chartTimescaleRuler = CreateAppearance(GanttControlAppearanceName.ChartTimescaleRuler);
			this.chartTimescaleRuler.Changed += new EventHandler(OnChartTimescaleRulerChanged);
			this.chartHorzLine = CreateAppearance(GanttControlAppearanceName.ChartHorzLine);
			this.chartVertLine = CreateAppearance(GanttControlAppearanceName.ChartVertLine);
			this.chartWorkTime = CreateAppearance(GanttControlAppearanceName.ChartWorkTime);
			this.chartNonWorkTime = CreateAppearance(GanttControlAppearanceName.ChartNonWorkTime);
			this.splitter = CreateAppearance(GanttControlAppearanceName.Splitter);
			this.task = CreateTaskAppearance(GanttControlAppearanceName.Task);
			this.milestone = CreateTaskAppearance(GanttControlAppearanceName.Milestone);
			this.summaryTask = CreateTaskAppearance(GanttControlAppearanceName.SummaryTask);
			this.dependency = CreateItemAppearance(GanttControlAppearanceName.Dependency);
		}
		/// <summary>
		/// Mirrors the base CreateAppearance steps for GanttChartItemAppearance:
		/// ValidateAppearanceName runs before construction, the object is built with this
		/// collection and a null second argument, and InitAppearance is then applied under the same
		/// name.
		/// </summary>
		protected GanttChartItemAppearance CreateItemAppearance(string name) {
			ValidateAppearanceName(name);
			GanttChartItemAppearance app = new GanttChartItemAppearance(this, null, name);
			InitAppearance(app, name);
			return app;
		}
		/// <summary>
		/// Same sequence as CreateItemAppearance but yields GanttChartTaskAppearance, which is
		/// shared by tasks, milestones and summary tasks.
		/// </summary>
		protected GanttChartTaskAppearance CreateTaskAppearance(string name) {
			ValidateAppearanceName(name);
			GanttChartTaskAppearance app = new GanttChartTaskAppearance(this, null, name);
			InitAppearance(app, name);
			return app;
		}
		/// <summary>
		/// Drops the ruler calculator's cached masks so later ruler work does not reuse masks
		/// computed under the old appearance settings.
		/// </summary>
		void OnChartTimescaleRulerChanged(object sender, EventArgs e) {
			this.Gantt.ViewInfo.ChartViewInfo.RulerCalculator.ResetMaskCache();
		}
		/// <summary>
		/// ResetX and ShouldSerializeX follow the .NET designer convention and are found by
		/// reflection, so ChartWorkTime is written to designer code only when its appearance says
		/// it should be, and Reset restores it.
		/// </summary>
		void ResetChartWorkTime() { ChartWorkTime.Reset(); }
		bool ShouldSerializeChartWorkTime() { return ChartWorkTime.ShouldSerialize(); }
		/// <summary>
		/// Content visibility makes the designer serialize the appearance's own settings instead of
		/// assigning a new object, which fits a getter-only property.
		/// </summary>
		[DescriptionAttribute("Provides access to chart work time appearance settings."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject ChartWorkTime { get { return this.chartWorkTime; } }
		void ResetChartNonWorkTime() { ChartNonWorkTime.Reset(); }
		bool ShouldSerializeChartNonWorkTime() { return ChartNonWorkTime.ShouldSerialize(); }
		[DescriptionAttribute("Provides access to chart non-work time appearance settings."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject ChartNonWorkTime { get { return this.chartNonWorkTime; } }
		[DescriptionAttribute("Provides access to timescale ruler appearance settings."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject ChartTimescaleRuler { get { return this.chartTimescaleRuler; } }
		void ResetChartTimescaleRuler() { ChartTimescaleRuler.Reset(); }
		bool ShouldSerializeChartTimescaleRuler() { return ChartTimescaleRuler.ShouldSerialize(); }
		[DescriptionAttribute("Provides access to chart vertical line appearance settings."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject ChartVertLine { get { return this.chartVertLine; } }
		void ResetChartVertLine() { ChartVertLine.Reset(); }
		bool ShouldSerializeChartVertLine() { return ChartVertLine.ShouldSerialize(); }
		[DescriptionAttribute("Provides access to chart horizontal line appearance settings."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject ChartHorzLine { get { return this.chartHorzLine; } }
		void ResetChartHorzLine() { ChartHorzLine.Reset(); }
		bool ShouldSerializeChartHorzLine() { return ChartHorzLine.ShouldSerialize(); }
		[DescriptionAttribute("Provides access to splitter appearance settings."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject Splitter { get { return this.splitter; } }
		void ResetSplitter() { Splitter.Reset(); }
		bool ShouldSerializeSplitter() { return Splitter.ShouldSerialize(); }
		/// <summary>
		/// Task, milestone and summary task share GanttChartTaskAppearance, while dependencies use
		/// the more general GanttChartItemAppearance.
		/// </summary>
		[DescriptionAttribute("Provides access to task appearance settings."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GanttChartTaskAppearance Task { get { return task; } }
		void ResetTask() { Task.Reset(); }
		bool ShouldSerializeTask() { return Task.ShouldSerialize(); }
		[DescriptionAttribute("Provides access to milestone appearance settings."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GanttChartTaskAppearance Milestone { get { return milestone; } }
		void ResetMilestone() { Milestone.Reset(); }
		bool ShouldSerializeMilestone() { return Milestone.ShouldSerialize(); }
		[DescriptionAttribute("Provides access to summary task appearance settings."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GanttChartTaskAppearance SummaryTask { get { return summaryTask; } }
		void ResetSummaryTask() { SummaryTask.Reset(); }
		bool ShouldSerializeSummaryTask() { return SummaryTask.ShouldSerialize(); }
		[DescriptionAttribute("Provides access to dependency line appearance settings."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GanttChartItemAppearance Dependency { get { return dependency; } }
		void ResetDependency() { Dependency.Reset(); }
		bool ShouldSerializeDependency() { return Dependency.ShouldSerialize(); }
	}
	/// <summary>
	/// Print-time counterpart with the same chart appearances except the splitter, plus its own
	/// null appearance.
	/// </summary>
	public class GanttControlPrintAppearanceCollection : TreeListPrintAppearanceCollection {
		public GanttControlPrintAppearanceCollection(GanttControl owner) : base(owner) {
			Gantt = owner;
		}
		AppearanceObject chartWorkTime, chartNonWorkTime, chartTimescaleRuler, chartHorzLine, chartVertLine, nullAppearance;
		GanttChartTaskAppearance task, milestone, summaryTask;
		GanttChartItemAppearance dependency;
		protected override void CreateAppearances() {
			base.CreateAppearances();
			this.chartTimescaleRuler = CreateAppearance(GanttControlAppearanceName.ChartTimescaleRuler);
			this.chartTimescaleRuler.Changed += OnChartTimescaleRulerChanged;
			this.chartHorzLine = CreateAppearance(GanttControlAppearanceName.ChartHorzLine);
			this.chartVertLine = CreateAppearance(GanttControlAppearanceName.ChartVertLine);
			this.chartWorkTime = CreateAppearance(GanttControlAppearanceName.ChartWorkTime);
			this.chartNonWorkTime = CreateAppearance(GanttControlAppearanceName.ChartNonWorkTime);
			this.task = CreateTaskAppearance(GanttControlAppearanceName.Task);
			this.milestone = CreateTaskAppearance(GanttControlAppearanceName.Milestone);
			this.summaryTask = CreateTaskAppearance(GanttControlAppearanceName.SummaryTask);
			this.dependency = CreateItemAppearance(GanttControlAppearanceName.Dependency);
			// Created after all named appearances; CreateNullAppearance hands back this instance.
			nullAppearance = new FrozenAppearance();
		}
		/// <summary>
		/// Returns the FrozenAppearance stored by CreateAppearances instead of building a new
		/// object, so once that method has run every call yields the same instance.
		/// </summary>
		protected override AppearanceObject CreateNullAppearance() {
			return nullAppearance;
		}
		/// <summary>
		/// Same validate, construct and initialize sequence as the screen collection's factory,
		/// with this print collection as the owner.
		/// </summary>
		protected GanttChartItemAppearance CreateItemAppearance(string name) {
			ValidateAppearanceName(name);
			GanttChartItemAppearance app = new GanttChartItemAppearance(this, null, name);
			InitAppearance(app, name);
			return app;
		}
		protected GanttChartTaskAppearance CreateTaskAppearance(string name) {
			ValidateAppearanceName(name);
			GanttChartTaskAppearance app = new GanttChartTaskAppearance(this, null, name);
			InitAppearance(app, name);
			return app;
		}
		/// <summary>
		/// Print ruler changes clear the same ruler calculator's mask cache that screen ruler
		/// changes do, both reached through the owner's chart view info.
		/// </summary>
		void OnChartTimescaleRulerChanged(object sender, EventArgs e) {
			this.Gantt.ViewInfo.ChartViewInfo.RulerCalculator.ResetMaskCache();
		}
		GanttControl Gantt { get; set; }
		void ResetChartWorkTime() { ChartWorkTime.Reset(); }
		bool ShouldSerializeChartWorkTime() { return ChartWorkTime.ShouldSerialize(); }
		/// <summary>
		/// The print properties carry the same content serialization and Reset/ShouldSerialize
		/// pairs as the screen collection.
		/// </summary>
		[DescriptionAttribute(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject ChartWorkTime { get { return this.chartWorkTime; } }
		void ResetChartNonWorkTime() { ChartNonWorkTime.Reset(); }
		bool ShouldSerializeChartNonWorkTime() { return ChartNonWorkTime.ShouldSerialize(); }
		[DescriptionAttribute(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject ChartNonWorkTime { get { return this.chartNonWorkTime; } }
		[DescriptionAttribute(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject ChartTimescaleRuler { get { return this.chartTimescaleRuler; } }
		void ResetChartTimescaleRuler() { ChartTimescaleRuler.Reset(); }
		bool ShouldSerializeChartTimescaleRuler() { return ChartTimescaleRuler.ShouldSerialize(); }
		[DescriptionAttribute(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject ChartVertLine { get { return this.chartVertLine; } }
		void ResetChartVertLine() { ChartVertLine.Reset(); }
		bool ShouldSerializeChartVertLine() { return ChartVertLine.ShouldSerialize(); }
		[DescriptionAttribute(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject ChartHorzLine { get { return this.chartHorzLine; } }
		void ResetChartHorzLine() { ChartHorzLine.Reset(); }
		bool ShouldSerializeChartHorzLine() { return ChartHorzLine.ShouldSerialize(); }
		[DescriptionAttribute(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GanttChartTaskAppearance Task { get { return task; } }
		void ResetTask() { Task.Reset(); }
		bool ShouldSerializeTask() { return Task.ShouldSerialize(); }
		[DescriptionAttribute(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GanttChartTaskAppearance Milestone { get { return milestone; } }
		void ResetMilestone() { Milestone.Reset(); }
		bool ShouldSerializeMilestone() { return Milestone.ShouldSerialize(); }
		[DescriptionAttribute(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GanttChartTaskAppearance SummaryTask { get { return summaryTask; } }
		void ResetSummaryTask() { SummaryTask.Reset(); }
		bool ShouldSerializeSummaryTask() { return SummaryTask.ShouldSerialize(); }
		[DescriptionAttribute(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GanttChartItemAppearance Dependency { get { return dependency; } }
		void ResetDependency() { Dependency.Reset(); }
		bool ShouldSerializeDependency() { return Dependency.ShouldSerialize(); }
	}
	/// <summary>
	/// String keys passed to ValidateAppearanceName, CreateAppearance and InitAppearance; each
	/// matches the name of the property it backs, and the print collection uses every key except
	/// Splitter.
	/// </summary>
	public class GanttControlAppearanceName : AppearanceName {
		public GanttControlAppearanceName() { }
		public static readonly string ChartWorkTime = "ChartWorkTime";
		public static readonly string ChartNonWorkTime = "ChartNonWorkTime";
		public static readonly string ChartTimescaleRuler = "ChartTimescaleRuler";
		public static readonly string ChartVertLine = "ChartVertLine";
		public static readonly string ChartHorzLine = "ChartHorzLine";
		public static readonly string Splitter = "Splitter";
		public static readonly string Task = "Task";
		public static readonly string Milestone = "Milestone";
		public static readonly string SummaryTask = "SummaryTask";
		public static readonly string Dependency = "Dependency";
	}
}
