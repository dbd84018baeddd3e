/*
 * Splits a label into lines that fit a width: lines break at spaces, and a word wider than the
 * width is cut and marked with an ellipsis.
 */
using System.Drawing;
using DevExpress.Utils.Text;

namespace DevExpress.XtraTreeMap.Native {
	public class TreeMapTextOutDraw {
		const string Ellipsis = "...";
		readonly string text;
		readonly Graphics graphics;
		readonly Font font;
		readonly int[] widths;
		readonly TextLines lines;
		/// <summary>
		/// All measuring and line breaking happens here in the constructor. Lines then holds the
		/// result for bounds.Width, and later width changes need a new instance.
		/// </summary>
		public TreeMapTextOutDraw(FontCache fontCache, Graphics graphics, string text, Rectangle bounds, Rectangle clipBounds, StringFormat format, object painter, object tag) {
			this.text = text ?? string.Empty;
			this.graphics = graphics;
			this.font = fontCache.Font;
			FontHeight = fontCache.Height;
			// Each character is measured alone with the typographic format, trailing spaces
			// included, and rounded up to whole pixels.
			widths = GetCharactersWidth(this.text);
			lines = new TextLines(this);
			BreakLines(bounds.Width);
		}
		public int FontHeight { get; private set; }
		public int LineCount { get { return lines.Count; } }
		internal TextLines Lines { get { return lines; } }
		public int[] Widths { get { return widths; } }
		public int[] GetCharactersWidth(string value) {
			int[] result = new int[value.Length];
			using(StringFormat format = new StringFormat(StringFormat.GenericTypographic) { FormatFlags = StringFormatFlags.MeasureTrailingSpaces })
				for(int i = 0; i < value.Length; i++)
					result[i] = (int)System.Math.Ceiling(graphics.MeasureString(value[i].ToString(), font, PointF.Empty, format).Width);
			return result;
		}
		public int GetCharABCWidths(int position) {
			return position >= 0 && position < widths.Length ? widths[position] : 0;
		}
		internal int MeasureWidth(int position, int length) {
			// Out-of-range positions and non-positive lengths measure 0; a length running past the
			// end is cut back to the text.
			if(position < 0 || length <= 0 || position >= text.Length) return 0;
			length = System.Math.Min(length, text.Length - position);
			return MeasureText(text.Substring(position, length));
		}
		internal int EllipsisWidth { get { return MeasureText(Ellipsis); } }
		int MeasureText(string value) {
			using(StringFormat format = new StringFormat(StringFormat.GenericTypographic) { FormatFlags = StringFormatFlags.MeasureTrailingSpaces })
				return (int)System.Math.Ceiling(graphics.MeasureString(value, font, PointF.Empty, format).Width);
		}
		/// <summary>
		/// Each pass skips leading spaces, then advances lineEnd until a newline, the end of the
		/// text or a width over maxWidth. The first character is always taken, even if it alone is
		/// too wide.
		/// </summary>
		void BreakLines(int maxWidth) {
			int position = 0;
			while(position < text.Length) {
				while(position < text.Length && text[position] == ' ') position++;
				if(position >= text.Length) break;
				int lineEnd = position;
				int lastBreak = -1;
				while(lineEnd < text.Length && text[lineEnd] != '\n') {
					if(text[lineEnd] == ' ') lastBreak = lineEnd;
					// The candidate line is measured as one string that includes the character at
					// lineEnd, so the loop stops with lineEnd on the first character that does not
					// fit.
					if(lineEnd > position && MeasureWidth(position, lineEnd - position + 1) > maxWidth) break;
					lineEnd++;
				}
				// Example: "ab cd" where "ab c" fits but "ab cd" does not. The loop stops at 'd'
				// with lastBreak on the space at index 2, so the line is "ab" and the next pass
				// starts at "cd".
				if(lineEnd < text.Length && text[lineEnd] != '\n' && lastBreak > position) {
					lines.Add(position, lastBreak - position);
					position = lastBreak + 1;
					continue;
				}
				// cut is true when the width stopped the line inside a word that had no earlier
				// space in the line.
				bool cut = lineEnd < text.Length && text[lineEnd] != '\n' && text[lineEnd] != ' ';
				lines.Add(position, lineEnd - position);
				if(cut) {
					TextLine line = lines[lines.Count - 1];
					line.HasEllipsis = true;
					line.EllipsisText = Ellipsis;
					int ellipsisWidth = EllipsisWidth;
					while(line.Length > 1 && line.LineWidth + ellipsisWidth > maxWidth) line.Length--;
					while(lineEnd < text.Length && text[lineEnd] != ' ' && text[lineEnd] != '\n') lineEnd++;
				}
				// A newline that ended the line is consumed, so it does not also start an empty
				// line; two newlines in a row still give one.
				position = lineEnd < text.Length && text[lineEnd] == '\n' ? lineEnd + 1 : lineEnd;
			}
		}
	}
	/// <summary>
	/// A line is a position and a length into the owner's text. Its width is measured on each read,
	/// so shortening Length lowers LineWidth.
	/// </summary>
	internal class TextLine {
		readonly TextLines owner;
		public TextLine(TextLines owner) {
			this.owner = owner;
			EllipsisText = string.Empty;
		}
		public int Position { get; set; }
		public int Length { get; set; }
		public bool HasEllipsis { get; set; }
		public string EllipsisText { get; set; }
		public int LineWidth { get { return owner.Draw.MeasureWidth(Position, Length); } }
	}
}
