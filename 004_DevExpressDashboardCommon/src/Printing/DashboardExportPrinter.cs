// Own type of DashboardCommon, missing from the fragment: a printable dashboard item whose detail area the subclass draws with bricks.
using System.Windows.Forms;
using DevExpress.XtraPrinting;
namespace DevExpress.DashboardCommon.Printing {
	public abstract class DashboardExportPrinter : IPrintable {
		protected PrintingSystemBase PS { get; private set; }
		protected abstract void CreateDetail(IBrickGraphics graph);
		public virtual void Initialize(IPrintingSystem ps, ILink link) {
			PS = ps as PrintingSystemBase;
		}
		public virtual void Finalize(IPrintingSystem ps, ILink link) {
		}
		public virtual void CreateArea(string areaName, IBrickGraphics graph) {
			if(areaName == "Detail")
				CreateDetail(graph);
		}
		UserControl IPrintable.PropertyEditorControl { get { return null; } }
		bool IPrintable.CreatesIntersectedBricks { get { return false; } }
		bool IPrintable.HasPropertyEditor() { return false; }
		bool IPrintable.SupportsHelp() { return false; }
		void IPrintable.ShowHelp() { }
		void IPrintable.AcceptChanges() { }
		void IPrintable.RejectChanges() { }
	}
}
