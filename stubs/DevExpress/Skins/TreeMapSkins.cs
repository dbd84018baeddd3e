// Stand-in for DevExpress.Skins.TreeMapSkins: element and property names of treemap skins, and the registered treemap skins (none ship with the stand-ins).
using System.Collections.Generic;
namespace DevExpress.Skins {
	/// <summary>
	/// GetSkin gives null for every provider in this stub, because nothing ever adds to the
	/// dictionary; the library instead looks up the treemap skin for the provider's skin name in
	/// its skin manager.
	/// </summary>
	public static class TreeMapSkins {
		public const string SkinBorder = "Border";
		public const string SkinLeaf = "Leaf";
		public const string SkinRootGroup = "RootGroup";
		public const string SkinSubGroup = "SubGroup";
		public const string ColorPalette01 = "Palette01";
		public const string ColorPalette02 = "Palette02";
		public const string ColorPalette03 = "Palette03";
		public const string ColorPalette04 = "Palette04";
		public const string ColorPalette05 = "Palette05";
		public const string ColorPalette06 = "Palette06";
		public const string ColorPalette07 = "Palette07";
		public const string ColorPalette08 = "Palette08";
		public const string ColorPalette09 = "Palette09";
		public const string ColorPalette10 = "Palette10";
		public const string PropAlphaBorderColor = "AlphaBorderColor";
		public const string PropGroupBorderVisible = "GroupBorderVisible";
		public const string PropLeafBorderVisible = "LeafBorderVisible";
		public const string PropHatchStyle = "HatchStyle";
		public const string PropHeaderAlphaTextColor = "HeaderAlphaTextColor";
		public const string PropHeaderPadding = "HeaderPadding";
		public const string PropHighlightedItemHatchAlpha = "HighlightedItemHatchAlpha";
		public const string PropHighlightedItemHatchColor = "HighlightedItemHatchColor";
		public const string PropSelectedItemHatchAlpha = "SelectedItemHatchAlpha";
		public const string PropSelectedItemHatchColor = "SelectedItemHatchColor";
		static readonly Dictionary<string, Skin> skins = new Dictionary<string, Skin>();
		public static Skin GetSkin(ISkinProvider provider) {
			Skin skin;
			if(provider == null || string.IsNullOrEmpty(provider.SkinName)) return null;
			return skins.TryGetValue(provider.SkinName, out skin) ? skin : null;
		}
	}
}
