// Stand-in for the scheduler's skin helpers: element, property and colour lookups.
using System;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
namespace DevExpress.XtraScheduler.Native {
	public static class SkinPainterHelper {
		public static SkinElement GetSkinElement(UserLookAndFeel lookAndFeel, string name) { return SchedulerSkins.GetSkin(lookAndFeel).GetOrAddElement(name); }
		public static int GetSkinIntegerProperty(UserLookAndFeel lookAndFeel, string name) { return SchedulerSkins.GetSkin(lookAndFeel).Properties.GetInteger(name); }
		public static int GetSkinRoundScaledIntegerProperty(UserLookAndFeel lookAndFeel, string name) { return SchedulerSkins.GetSkin(lookAndFeel).Properties.GetRoundScaledIntegerOrDefault(name, 0, ScaleDPI.ScaleFactorHorz); }
		public static bool GetSkinBooleanProperty(UserLookAndFeel lookAndFeel, string name) { return SchedulerSkins.GetSkin(lookAndFeel).Properties.GetBoolean(name); }
		public static Color GetSkinForeColor(UserLookAndFeel lookAndFeel, string elementName) { return GetSkinElement(lookAndFeel, elementName).Color.ForeColor; }
		public static Color CalculateForeColor(SkinElementInfo info, Color foreColor) { return CalculateForeColor(info, foreColor, Color.White, 128); }
		public static Color CalculateForeColor(SkinElementInfo info, Color foreColor, Color alternateForeColor, int threshold) {
			Color back = info.BackColor;
			if (back.IsEmpty) return Color.Empty;
			int brightness = (back.R * 299 + back.G * 587 + back.B * 114) / 1000;
			return brightness < threshold ? alternateForeColor : foreColor;
		}
	}
}
