/*
 * Extends the tree-list view options with Gantt-specific ones. ShowHorzLines, ShowIndicator and
 * ShowFirstLines are backed by own fields that start as false; ShowBaselines toggles baselines in
 * the chart, and DependencyDisplayMode sets where dependency lines sit relative to text. Boolean
 * changes go through the inherited BooleanChanged, and the mode goes through OnChanged with old
 * and new values. Assign copies the base options and, when the source is also a
 * GanttControlOptionsView, the two Gantt-only values.
 */
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Configuration;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.ViewInfo;
using System.Drawing.Drawing2D;
using DevExpress.XtraTreeList.Internal;
using DevExpress.XtraTreeList.Modularity;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.Scrolling;
using DevExpress.XtraTreeList.Painter;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Dragging;
using DevExpress.XtraTreeList.StyleFormatConditions;
using System.ComponentModel;
using DevExpress.XtraTreeList.Printing;
using DevExpress.Printing;
using DevExpress.XtraGantt.Printing;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGantt.Scheduling;
namespace DevExpress.XtraGantt {
	public class GanttControlOptionsView : TreeListOptionsView {
		bool showHorzLinesCore;
		bool showIndicatorCore;
		bool showFirstLines;
		bool showBaselines;
		/// <summary>
		/// Name reported when ShowBaselines changes, visible to derived and internal code that
		/// needs to match that change.
		/// </summary>
		protected internal const string ShowBaselinesName = nameof(ShowBaselines);
		DependencyDisplayMode dependencyDisplayMode;
		public GanttControlOptionsView(GanttControl gantt) : base(gantt) { }
		[Description("Gets or sets whether to show horizontal lines in the task list."),
		DefaultValue(false),
		 DXCategory("Lines"),
		 XtraSerializableProperty]
		public override bool ShowHorzLines {
			get { return showHorzLinesCore; }
			set {
				// Reading the current value first lets the early return skip BooleanChanged when
				// nothing changes.
				bool prev = ShowHorzLines;
				if(value == prev) return;
				showHorzLinesCore = value;				
				BooleanChanged("ShowHorzLines", ShowHorzLines);
			}
		}
		[Description("Gets or sets whether the node indicator panel is displayed in the task list."),
		 XtraSerializableProperty,
		 DXCategory("Visual Elements"),
		 DefaultValue(false)]
		public override bool ShowIndicator {
			get { return showIndicatorCore; }
			set {
				bool prev = ShowIndicator;
				if(value == prev) return;
				showIndicatorCore = value;
				BooleanChanged(nameof(ShowIndicator), ShowIndicator);
			}
		}
		[Description("Gets or sets whether the control displays the nearest (leftmost) vertical gridlines in the column that displays the node expand buttons."),
		 DefaultValue(false),
		 DXCategory("Lines"),
		 XtraSerializableProperty]
		public override bool ShowFirstLines {
			get { return showFirstLines; }
			set {
				// The field is written before the check; with an unchanged value the same bit is
				// written and no change is raised.
				bool prev = ShowFirstLines; showFirstLines = value;
				if(value == prev) return;
				BooleanChanged("ShowFirstLines", ShowFirstLines);
			}
		}
		[
		Description("Gets or sets whether to show task baselines in the chart area."),
		DefaultValue(false),
		DXCategory("Lines"),
		XtraSerializableProperty
		]
		public bool ShowBaselines {
			get { return showBaselines; }
			set {
				bool prev = ShowBaselines; showBaselines = value;
				if(value == prev) return;
				BooleanChanged(ShowBaselinesName, ShowBaselines);
			}
		}
		[
		Description("Gets or sets whether dependency lines are displayed behind the text or above it."),
		DXCategory("Visual Elements"),
		XtraSerializableProperty,
		DefaultValue(DependencyDisplayMode.BehindText)
		]		
		public DependencyDisplayMode DependencyDisplayMode {
			get { return dependencyDisplayMode; }
			set {
				if(DependencyDisplayMode == value)
					return;
				DependencyDisplayMode old = DependencyDisplayMode;
				dependencyDisplayMode = value;
				// The mode is not boolean, so it is raised through OnChanged; the old value is
				// captured first so the event carries both.
				OnChanged(new BaseOptionChangedEventArgs(nameof(DependencyDisplayMode), old, value));				
			}
		}
		public override void Assign(BaseOptions options) {
			base.Assign(options);
			GanttControlOptionsView g = options as GanttControlOptionsView;
			// A source of another options type keeps only what the base Assign copied.
			if(g == null) return;
			// Assigning fields rather than properties raises no change events for these two
			// values.
			this.showBaselines = g.ShowBaselines;
			this.dependencyDisplayMode = g.DependencyDisplayMode;
		}
	}
}
