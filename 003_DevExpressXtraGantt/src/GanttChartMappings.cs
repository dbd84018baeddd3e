/*
 * Holds the names of the data-source fields from which the Gantt control reads each task's text,
 * start and finish dates, duration, progress, predecessors and baseline values. Each setter routes
 * through the base SetValue, which calls OnChanged only when the new name differs from the stored
 * one. The override here first notifies the owning GanttControl through OnChartMappingsChanged and
 * then runs the base change handling. The field initializers equal the DefaultValue attributes, so
 * designer serialization treats unchanged names as defaults. Text, duration and baseline duration
 * start as empty strings, while the others start with column names.
 */
using System;
using DevExpress.XtraGantt.Scheduling;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGantt;
using System.Drawing.Design;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;

namespace DevExpress.XtraGantt {
	public class GanttChartMappings : GanttControlBaseOptions {
		/// <summary>
		/// Each initial value must stay equal to its property's DefaultValue attribute so the
		/// designer treats an untouched mapping as default.
		/// </summary>
		string textFieldName = string.Empty;
		string startDateFieldName = "StartDate";
		string finishDateFieldName = "FinishDate";
		string durationFieldName = string.Empty;
		string progressFieldName = "Progress";
		string predecessorsFieldName = "Predecessors";
		string baselineStartDateFieldName = "BaselineStartDate";
		string baselineFinishDateFieldName = "BaselineFinishDate";
		string baselineDurationFieldName = string.Empty;
		/// <summary>
		/// The control passed here is stored by the base class and receives every change
		/// notification raised in OnChanged.
		/// </summary>
		public GanttChartMappings(GanttControl ganttControl) : base(ganttControl) {
		}
		[DefaultValue(""),
		 DXCategory("Mappings"),
		 Description("Gets or sets the data source field that specifies a task’s text."),
		 TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
		 XtraSerializableProperty]
		public string TextFieldName {
			get { return textFieldName; }
			// The first argument names the changed option in the change event args, so it is
			// spelled exactly like the property.
			set { SetValue("TextFieldName", value, ref textFieldName); }
		}
		[DefaultValue("StartDate"),
		 DXCategory("Mappings"),
		 Description("Gets or sets the data source field that specifies a task’s start date."),
		 TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
		 XtraSerializableProperty]
		public string StartDateFieldName {
			get { return startDateFieldName; }
			// Setting the same name again raises nothing, because SetValue compares with string
			// Equals, which is ordinal and case-sensitive; "startdate" replacing "StartDate"
			// therefore counts as a change.
			set { SetValue("StartDateFieldName", value, ref startDateFieldName); }
		}
		[DefaultValue("FinishDate"),
		 DXCategory("Mappings"),
		 Description("Gets or sets the data source field that specifies a task’s finish date."),
		 TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
		 XtraSerializableProperty]
		public string FinishDateFieldName {
			get { return finishDateFieldName; }
			set { SetValue("FinishDateFieldName", value, ref finishDateFieldName); }
		}
		[DefaultValue(""),
		 DXCategory("Mappings"),
		 Description("Gets or sets the data source field that specifies a task’s duration."),
		 TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
		 XtraSerializableProperty]
		public string DurationFieldName {
			get { return durationFieldName; }
			// The empty default is a real value to SetValue: setting "" over "" raises nothing,
			// but setting null over "" raises a change, since only two nulls are skipped.
			set { SetValue("DurationFieldName", value, ref durationFieldName); }
		}
		[DefaultValue("Progress"),
		 DXCategory("Mappings"),
		 Description("Gets or sets the data source field that specifies a task’s progress."),
		 TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
		 XtraSerializableProperty]
		public string ProgressFieldName {
			get { return progressFieldName; }
			set { SetValue("ProgressFieldName", value, ref progressFieldName); }
		}
		[DefaultValue("Predecessors"),
		 DXCategory("Mappings"),
		 Description("Gets or sets the data source field that specifies a task’s predecessors."),
		 TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
		 XtraSerializableProperty]
		public string PredecessorsFieldName {
			get { return predecessorsFieldName; }
			set { SetValue("PredecessorsFieldName", value, ref predecessorsFieldName); }
		}
		protected override void OnChanged(BaseOptionChangedEventArgs e) {
			// The owning control is notified first and the base handling runs afterwards;
			// GanttControl is used without a null check, so a control must be supplied before any
			// setter changes a value.
			GanttControl.OnChartMappingsChanged(this, e);
			base.OnChanged(e);
		}
		[DefaultValue("BaselineStartDate"),
		 DXCategory("Mappings"),
		 Description("Gets or sets the data source field that specifies a task’s baseline start date."),
		 TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
		 XtraSerializableProperty]
		public string BaselineStartDateFieldName {
			get { return baselineStartDateFieldName; }
			set { SetValue("BaselineStartDateFieldName", value, ref baselineStartDateFieldName); }
		}
		[DefaultValue("BaselineFinishDate"),
		 DXCategory("Mappings"),
		 Description("Gets or sets the data source field that specifies a task’s baseline finish date."),
		 TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
		 XtraSerializableProperty]
		public string BaselineFinishDateFieldName {
			get { return baselineFinishDateFieldName; }
			set { SetValue("BaselineFinishDateFieldName", value, ref baselineFinishDateFieldName); }
		}
		[DefaultValue(""),
		 DXCategory("Mappings"),
		 Description("Gets or sets the data source field that specifies a task’s baseline duration."),
		 TypeConverter("DevExpress.XtraGantt.Design.TypeConverters.GanttFieldNameTypeConverter, DevExpress.XtraGantt.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
		 XtraSerializableProperty]
		public string BaselineDurationFieldName {
			get { return baselineDurationFieldName; }
			// Like DurationFieldName, this starts as an empty string rather than a column name.
			set { SetValue("BaselineDurationFieldName", value, ref baselineDurationFieldName); }
		}
	}
}
