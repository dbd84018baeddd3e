// Stand-in for DevExpress.XtraPrinting.PrintingSystemCommand: the commands the parts name.
namespace DevExpress.XtraPrinting {
	/// <summary>
	/// Declares only some of the library's commands.
	/// </summary>
	public enum PrintingSystemCommand {
		None,
		DocumentMap,
		ExportFile,
		ExportXls,
		ExportXlsx,
		ExportMht,
		ExportPdf,
		ExportRtf,
		ExportGraphic,
		PageLayout,
		EditPageHF,
		ScalePage,
		Margins,
		ShowMarginalHeaders,
		MultipleDocuments,
		Print,
		ClosePreview,
		ZoomIn,
		ZoomOut,
		StopPageBuilding,
		PrintDirect,
		PageSetup,
		ExportCsv,
		ExportDocx,
		ExportHtm,
		ExportTxt,
		ExportXps,
		SendFile,
		SendPdf
	}
}
