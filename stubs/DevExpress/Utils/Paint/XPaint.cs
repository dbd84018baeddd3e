// Stand-in for DevExpress.Utils.Paint.XPaint: polygon filling and a colour matrix between two colours.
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
using DevExpress.Utils.Serializing;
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

namespace DevExpress.Utils.Paint {
	public class XPaint {
		public void FillPolygon(Graphics g, Brush brush, Point[] points) { g.FillPolygon(brush, points); }
		public void FillPolygon(GraphicsCache cache, Color color, Point[] points) { cache.Graphics.FillPolygon(cache.GetSolidBrush(color), points); }
		public static System.Drawing.Imaging.ColorMatrix GetColorMatrix(Color baseColor, Color newColor) {
			System.Drawing.Imaging.ColorMatrix m = new System.Drawing.Imaging.ColorMatrix();
			m.Matrix00 = baseColor.R == 0 ? 1 : newColor.R / (float)baseColor.R;
			m.Matrix11 = baseColor.G == 0 ? 1 : newColor.G / (float)baseColor.G;
			m.Matrix22 = baseColor.B == 0 ? 1 : newColor.B / (float)baseColor.B;
			return m;
		}
	}
}
