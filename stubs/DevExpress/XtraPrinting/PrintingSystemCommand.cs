// Stand-in for DevExpress.XtraPrinting.PrintingSystemCommand: the members 005_App calls.
namespace DevExpress.XtraPrinting
{
    public enum PrintingSystemCommand
    {
        ExportCsv,
        ExportDocx,
        ExportFile,
        ExportGraphic,
        ExportHtm,
        ExportMht,
        ExportPdf,
        ExportRtf,
        ExportTxt,
        ExportXls,
        ExportXlsx,
        ExportXps,
        SendFile,
        SendPdf
    }
}
