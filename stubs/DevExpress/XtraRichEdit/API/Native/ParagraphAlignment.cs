// Stand-in for DevExpress.XtraRichEdit.API.Native.ParagraphAlignment: how a paragraph is aligned.
namespace DevExpress.XtraRichEdit.API.Native {
	public enum ParagraphAlignment { Left, Right, Center }
}
