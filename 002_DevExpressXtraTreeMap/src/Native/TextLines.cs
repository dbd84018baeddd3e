/*
 * Holds the lines a text is split into, each as a start position and length, and reports the
 * widest line's LineWidth. The lines sit in an array that grows by three slots whenever it is
 * full. Character and ABC width queries pass straight through to the shared draw object.
 */
using System;
namespace DevExpress.XtraTreeMap.Native {
	#region TextLines
	internal class TextLines {
		TreeMapTextOutDraw draw;
		int count;
		TextLine[] lines;		
		public int Count {
			get { return count; }
		}
		public TextLines(TreeMapTextOutDraw draw) {
			this.draw = draw;
			this.lines = new TextLine[1];
		}
		public TextLine this[int index] {
			get {
				// The array may hold spare slots past Count, so any index from Count upward
				// returns null instead of reading those slots.
				if(index >= count) return null;
				return lines[index];
			}
		}
		public void Add(int position, int length) {
			TextLine line = AddLine();
			line.Position = position;
			line.Length = length;
		}
		public int Width {
			get {
				int result = 0;
				// Keeps the largest LineWidth, so the widest line wins; with no lines the result
				// stays 0.
				for(int j = 0; j < Count; j++) {
					int len = this[j].LineWidth;
					if(result < len)
						result = len;
				}
				return result;
			}
		}
		public int[] Widths { get { return Draw.Widths; } }
		public int[] GetCharacterWidths(string text) { return Draw.GetCharactersWidth(text); }
		public int GetCharABCWidths(int position) { return Draw.GetCharABCWidths(position); }
		public TreeMapTextOutDraw Draw { get { return draw; } }
		#region Implementation
		protected TextLine AddLine() {
			TextLine result = new TextLine(this);
			Add(result);
			return result;
		}
		protected void Add(TextLine line) {
			if(count >= lines.Length) {
				TextLine[] copy = new TextLine[lines.Length + 3];
				Array.Copy(lines, copy, lines.Length);
				lines = copy;
			}
			lines[count++] = line;
		}
		#endregion
	}
	#endregion
}
