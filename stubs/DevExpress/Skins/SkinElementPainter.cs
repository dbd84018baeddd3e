// Stand-in for DevExpress.Skins.SkinElementPainter: fills an element with its back colour; minimum bounds from its MinSize.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Paint;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

namespace DevExpress.Skins {
	public class SkinElementPainter : ObjectPainter {
		public static readonly SkinElementPainter Default = new SkinElementPainter();
		public override void DrawObject(ObjectInfoArgs e) {
			SkinElementInfo info = e as SkinElementInfo;
			if (info == null || e.Cache == null) return;
			Color c = !info.BackColor.IsEmpty ? info.BackColor : info.Element.Color.BackColor;
			if (!c.IsEmpty) e.Cache.FillRectangle(c, e.Bounds);
		}
		public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e) {
			SkinElementInfo info = e as SkinElementInfo;
			return info == null ? Rectangle.Empty : new Rectangle(Point.Empty, info.Element.MinSize);
		}
	}
}
