/*
 * Base for Gantt option groups: it stores the owning GanttControl and supplies a generic SetValue
 * that writes a field and calls OnChanged with the old and new values only when they differ, plus
 * an empty Scale hook for subclasses with sizes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Configuration;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGantt.Scheduling;
using DevExpress.Utils.DPI;
namespace DevExpress.XtraGantt {
	public class GanttControlBaseOptions : BaseTreeListOptions {
		GanttControl ganttControl;
		public GanttControlBaseOptions(GanttControl ganttControl) {
			this.ganttControl = ganttControl;
		}
		protected GanttControl GanttControl { get { return ganttControl; } }
		protected internal bool ShouldSerializeCore(IComponent owner) {
			return ShouldSerialize(owner);
		}
		protected void SetValue<T>(string name, T value, ref T prop) {
			// Two nulls count as equal, and a null old value is never asked to run Equals, so null
			// over null or an equal value raises nothing.
			if(prop == null && value == null) return;
			if(prop != null && prop.Equals(value)) return;
			T old = prop;
			prop = value;
			OnChanged(new BaseOptionChangedEventArgs(name, old, value));
		}
		protected internal virtual void Scale(ScaleHelper scaleHelper) { }
	   }
}
