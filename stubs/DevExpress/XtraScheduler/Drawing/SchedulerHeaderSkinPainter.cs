// Stand-in for the skinned header painter: skin element infos of the look and feel.
using System;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerHeaderSkinPainter : SchedulerHeaderPainter {
		public SchedulerHeaderSkinPainter(bool isRightToLeft, UserLookAndFeel lookAndFeel) : base(isRightToLeft) { LookAndFeel = lookAndFeel; }
		public UserLookAndFeel LookAndFeel { get; private set; }
		protected SkinElementInfo GetSkinElementInfo(string skinElementName, Rectangle bounds) {
			return new SkinElementInfo(SchedulerSkins.GetSkin(LookAndFeel)[skinElementName], bounds);
		}
		protected virtual void UpdateElementState(SkinElementInfo el, SchedulerHeader header) { }
		protected internal override void DrawBackground(GraphicsCache cache, SchedulerHeader header) {
			SkinElementInfo info = GetSkinElementInfo(header.SkinElementName ?? SchedulerSkins.SkinHeader, header.Bounds);
			UpdateElementState(info, header);
			ObjectPainter.DrawObject(cache, SkinElementPainter.Default, info);
		}
	}
}
