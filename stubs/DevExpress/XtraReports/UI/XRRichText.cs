// Stand-in for DevExpress.XtraReports.UI.XRRichText: a report control holding rich text (RTF) loaded from a stream.
using System.IO;
namespace DevExpress.XtraReports.UI {
	public class XRRichText : XRControl {
		public string Rtf { get; set; }
		public void LoadFile(Stream stream, XRRichTextStreamType streamType) {
			string content = new StreamReader(stream).ReadToEnd();
			if(streamType == XRRichTextStreamType.RtfText) Rtf = content;
			else Text = content;
		}
	}
}
