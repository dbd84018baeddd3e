// Stand-in for DevExpress.XtraPrinting.ExportTarget.
namespace DevExpress.XtraPrinting {
	public enum ExportTarget {
		Html,
		Mht,
		Pdf,
		Rtf,
		Xls,
		Xlsx
	}
}
