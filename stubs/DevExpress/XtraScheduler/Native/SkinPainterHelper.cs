// Stand-in for the scheduler's skin helpers: element, property and colour lookups.
using System;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
namespace DevExpress.XtraScheduler.Native {
	public static class SkinPainterHelper {
		public static bool GetSkinBooleanProperty(UserLookAndFeel lookAndFeel, string name) { return SchedulerSkins.GetSkin(lookAndFeel).Properties.GetBoolean(name); }
	}
}
