// Stand-in for DevExpress.Skins.CommonSkins: common skin element and color names; every look and feel gets the default (system) skin, as no skins ship with the stand-ins.
namespace DevExpress.Skins {
	public static class CommonSkins {
		public const string SkinForm = "Form";
		public const string SkinSidePanelBorderColor = "SidePanelBorderColor";
		public static Skin GetSkin(object lookAndFeel) { return Skin.Default; }
	}
}
