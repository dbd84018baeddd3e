// Stand-in for DevExpress.XtraRichEdit.Model.CharacterFormattingInfo: font name, size (in half points) and boldness of text.
namespace DevExpress.XtraRichEdit.Model {
	public class CharacterFormattingInfo {
		public string FontName { get; set; }
		public int DoubleFontSize { get; set; } = 22;
		public bool FontBold { get; set; }
		public CharacterFormattingInfo Clone() { return (CharacterFormattingInfo)MemberwiseClone(); }
	}
}
