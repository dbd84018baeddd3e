// Stand-in for DevExpress.Skins.GridSkins: grid skin element names; GetSkin never returns null, it falls back to a plain skin with a one-pixel border element.
using System.Collections.Generic;
using System.Drawing;
namespace DevExpress.Skins {
	public static class GridSkins {
		public const string SkinBorder = "Border";
		public const string SkinHeader = "Header";
		public const string SkinCardEmptyArea = "CardEmptyArea";
		public const string SkinGridEmptyArea = "GridEmptyArea";
		public const string SkinGridLine = "GridLine";
		public const string SkinSingleRowHeader = "SingleRowHeader";
		static readonly Dictionary<string, Skin> skins = new Dictionary<string, Skin>();
		static Skin plainSkin;
		/// <summary>
		/// The skins dictionary is never filled here, so every provider gets the same plain skin.
		/// DevExpress instead returns the grid skin of the provider's active skin.
		/// </summary>
		public static Skin GetSkin(ISkinProvider provider) {
			Skin skin;
			if(provider != null && provider.SkinName != null && skins.TryGetValue(provider.SkinName, out skin))
				return skin;
			return plainSkin ?? (plainSkin = CreatePlainSkin());
		}
		static Skin CreatePlainSkin() {
			Skin skin = new Skin(string.Empty);
			SkinElement border = skin.AddElement(SkinBorder);
			border.Border.All = SystemColors.ControlDark;
			SkinElement header = skin.AddElement(SkinHeader);
			header.Color.ForeColor = SystemColors.ControlText;
			header.Color.BackColor = SystemColors.Control;
			SkinElement emptyArea = skin.AddElement(SkinCardEmptyArea);
			emptyArea.Color.ForeColor = SystemColors.ControlText;
			emptyArea.Color.BackColor = SystemColors.Window;
			return skin;
		}
	}
}
