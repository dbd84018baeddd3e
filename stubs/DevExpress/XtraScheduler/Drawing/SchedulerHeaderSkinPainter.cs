// Stand-in for the skinned header painter: skin element infos of the look and feel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Paint;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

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
