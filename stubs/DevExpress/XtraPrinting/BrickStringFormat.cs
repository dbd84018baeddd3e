// Stand-in for DevExpress.XtraPrinting.BrickStringFormat: the text layout options of a text brick.
using System.Drawing;
namespace DevExpress.XtraPrinting {
	public class BrickStringFormat {
		public BrickStringFormat() : this(StringFormat.GenericDefault) { }
		public BrickStringFormat(StringFormat format) {
			FormatFlags = format.FormatFlags;
			Trimming = format.Trimming;
			Alignment = format.Alignment;
			LineAlignment = format.LineAlignment;
		}
		public BrickStringFormat(BrickStringFormat source, StringTrimming trimming) : this(source) { Trimming = trimming; }
		public BrickStringFormat(BrickStringFormat source, StringFormatFlags flags) : this(source) { FormatFlags = flags; }
		BrickStringFormat(BrickStringFormat source) {
			FormatFlags = source.FormatFlags;
			Trimming = source.Trimming;
			Alignment = source.Alignment;
			LineAlignment = source.LineAlignment;
			PrototypeKind = source.PrototypeKind;
		}
		public StringFormatFlags FormatFlags { get; set; }
		public StringTrimming Trimming { get; set; }
		public StringAlignment Alignment { get; set; }
		public StringAlignment LineAlignment { get; set; }
		public BrickStringFormatPrototypeKind PrototypeKind { get; set; }
	}
}
