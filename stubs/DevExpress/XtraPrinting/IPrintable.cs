// Stand-in for DevExpress.XtraPrinting.IPrintable: a printable component with an options editor.
using System.Windows.Forms;
namespace DevExpress.XtraPrinting {
	public interface IPrintable : IBasePrintable {
		UserControl PropertyEditorControl { get; }
		bool CreatesIntersectedBricks { get; }
		bool HasPropertyEditor();
		bool SupportsHelp();
		void ShowHelp();
		void AcceptChanges();
		void RejectChanges();
	}
}
