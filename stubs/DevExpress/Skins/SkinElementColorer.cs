// Stand-in for the skin element colourer: colour transforms.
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
	public static class SkinElementColorer {
		public static Color ApplyColorTransform(Color color, System.Drawing.Imaging.ColorMatrix matrix) {
			int r = (int)Math.Min(255, color.R * matrix.Matrix00), g = (int)Math.Min(255, color.G * matrix.Matrix11), b = (int)Math.Min(255, color.B * matrix.Matrix22);
			return Color.FromArgb(color.A, r, g, b);
		}
		public static SkinElementInfo PaintElementWithColor(SkinElementInfo info, Color color) { info.BackColor = color; return info; }
	}
}
