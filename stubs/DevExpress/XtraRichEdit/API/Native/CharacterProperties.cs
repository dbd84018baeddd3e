// Stand-in for DevExpress.XtraRichEdit.API.Native.CharacterProperties: character settings of a range (unset values stay as they are), applied when the update ends.
using System.Drawing;
namespace DevExpress.XtraRichEdit.API.Native {
	public class CharacterProperties {
		public CharacterProperties(DocumentRange range) { Range = range; }
		public DocumentRange Range { get; }
		public string FontName { get; set; }
		public float? FontSize { get; set; }
		public bool? Bold { get; set; }
		public Color? BackColor { get; set; }
		public Color? ForeColor { get; set; }
	}
}
