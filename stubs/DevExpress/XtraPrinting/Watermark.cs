// Stand-in for DevExpress.XtraPrinting.Watermark: a page watermark's text, saved to and restored from a stream.
using System.IO;
namespace DevExpress.XtraPrinting {
	public class Watermark {
		public string Text { get; set; } = string.Empty;
		public void SaveToStream(Stream stream) {
			BinaryWriter writer = new BinaryWriter(stream);
			writer.Write(Text ?? string.Empty);
			writer.Flush();
		}
		public void RestoreFromStream(Stream stream) {
			Text = new BinaryReader(stream).ReadString();
		}
	}
}
