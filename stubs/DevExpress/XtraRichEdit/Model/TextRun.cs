// Stand-in for DevExpress.XtraRichEdit.Model.TextRun: a piece of text in one character formatting.
namespace DevExpress.XtraRichEdit.Model {
	public class TextRun {
		public TextRun(string text, CharacterFormattingInfo formatting) {
			Text = text;
			Formatting = formatting;
		}
		public string Text { get; }
		public CharacterFormattingInfo Formatting { get; }
	}
}
