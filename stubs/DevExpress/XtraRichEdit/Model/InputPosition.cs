// Stand-in for DevExpress.XtraRichEdit.Model.InputPosition: where text goes in a piece table (the paragraph) and in which character formatting.
namespace DevExpress.XtraRichEdit.Model {
	public class InputPosition {
		public InputPosition(PieceTable pieceTable) { PieceTable = pieceTable; }
		public PieceTable PieceTable { get; }
		public int ParagraphIndex { get; set; }
		public CharacterFormattingInfo CharacterFormatting { get; } = new CharacterFormattingInfo();
	}
}
