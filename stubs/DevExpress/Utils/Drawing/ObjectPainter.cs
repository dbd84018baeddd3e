// Stand-in for DevExpress.Utils.Drawing.ObjectPainter: draws an info and measures its minimum bounds.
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

namespace DevExpress.Utils.Drawing {
	public class ObjectPainter {
		public virtual void DrawObject(ObjectInfoArgs e) { }
		public virtual Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return Rectangle.Empty; }
		public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e) { e.Cache = cache; painter.DrawObject(e); e.Cache = null; }
		public static Rectangle CalcObjectMinBounds(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e) { return painter.CalcObjectMinBounds(e); }
	}
}
