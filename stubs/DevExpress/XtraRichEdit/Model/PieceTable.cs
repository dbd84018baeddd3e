// Stand-in for DevExpress.XtraRichEdit.Model.PieceTable: the paragraphs of a document; text goes in at an input position, in that position's character formatting.
using System.Collections.Generic;
using System.Text;
namespace DevExpress.XtraRichEdit.Model {
	public class PieceTable {
		public PieceTable() { Paragraphs.Add(new Paragraph()); }
		public ParagraphCollection Paragraphs { get; } = new ParagraphCollection();
		public void InsertParagraphCore(InputPosition position) {
			// The new empty paragraph always goes right after the current one and becomes current;
			// unlike DevExpress, no existing text is split at the position.
			position.ParagraphIndex++;
			Paragraphs.Insert(position.ParagraphIndex, new Paragraph());
		}
		public void InsertTextCore(InputPosition position, string text) {
			Paragraphs[position.ParagraphIndex].Runs.Add(new TextRun(text, position.CharacterFormatting.Clone()));
		}
		public string ToRtf() {
			List<string> fonts = new List<string>();
			StringBuilder body = new StringBuilder();
			foreach(Paragraph paragraph in Paragraphs) {
				body.Append(@"\pard\plain");
				if(paragraph.SpacingAfter != 0) body.Append(@"\sa").Append(paragraph.SpacingAfter);
				foreach(TextRun run in paragraph.Runs) {
					string font = run.Formatting.FontName ?? "Arial";
					if(!fonts.Contains(font)) fonts.Add(font);
					body.Append(@"{\f").Append(fonts.IndexOf(font)).Append(@"\fs").Append(run.Formatting.DoubleFontSize);
					if(run.Formatting.FontBold) body.Append(@"\b");
					body.Append(' ').Append(Escape(run.Text)).Append('}');
				}
				body.Append(@"\par").AppendLine();
			}
			StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl");
			for(int i = 0; i < fonts.Count; i++) rtf.Append(@"{\f").Append(i).Append(' ').Append(fonts[i]).Append(";}");
			return rtf.Append('}').AppendLine().Append(body).Append('}').ToString();
		}
		static string Escape(string text) {
			StringBuilder result = new StringBuilder();
			foreach(char c in text ?? string.Empty) {
				if(c == '\\' || c == '{' || c == '}') result.Append('\\').Append(c);
				else if(c > 127) result.Append(@"\u").Append((int)c).Append('?');
				else result.Append(c);
			}
			return result.ToString();
		}
	}
}
