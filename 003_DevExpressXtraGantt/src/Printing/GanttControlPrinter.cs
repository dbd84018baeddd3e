/*
 * Tree list printer for the Gantt control that only changes how print appearances are created.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Printing;

namespace DevExpress.XtraGantt.Printing {
    public class GanttControlPrinter : TreeListPrinter {
        public GanttControlPrinter(GanttControl gantt) : base(gantt) {
        }

        protected override TreeListPrintAppearanceCollection CreatePrintAppearance(TreeList gantt) {
            // The as cast passes null when the TreeList is not a GanttControl.
            return new GanttControlPrintAppearanceCollection(gantt as GanttControl);
        }
    }
}
