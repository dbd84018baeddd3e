// Stand-in for the border brushes made from one colour: dark and light-light shades.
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
	public class BBrushes {
		public BBrushes(GraphicsCache cache, Color color) {
			Color c = color.IsEmpty ? SystemColors.Control : color;
			Dark = cache.GetSolidBrush(System.Windows.Forms.ControlPaint.Dark(c));
			LightLight = cache.GetSolidBrush(System.Windows.Forms.ControlPaint.LightLight(c));
		}
		public Brush Dark { get; private set; }
		public Brush LightLight { get; private set; }
	}
}
