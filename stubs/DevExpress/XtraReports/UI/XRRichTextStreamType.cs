// Stand-in for DevExpress.XtraReports.UI.XRRichTextStreamType: the format of a stream loaded into a rich text control.
namespace DevExpress.XtraReports.UI {
	public enum XRRichTextStreamType { RtfText }
}
