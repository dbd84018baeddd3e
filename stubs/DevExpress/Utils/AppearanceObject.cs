// Stand-in for DevExpress.Utils.AppearanceObject: colours and font, text measuring and filling.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Paint;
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

namespace DevExpress.Utils {
	public class AppearanceObject {
		public AppearanceObject() { Reset(); }
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; }
		public bool ShouldSerialize() { return !BackColor.IsEmpty || !ForeColor.IsEmpty || !ReferenceEquals(Font, DefaultFont); }
		public void Reset() { BackColor = Color.Empty; ForeColor = Color.Empty; Font = DefaultFont; }
		public static Font DefaultFont { get { return defaultFont ?? (defaultFont = new Font(FontFamily.GenericSansSerif, 8.25f)); } }
		static Font defaultFont;
		public Color GetForeColor() { return ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor; }
		public SizeF CalcTextSize(GraphicsCache cache, string text, int width) {
			if (string.IsNullOrEmpty(text)) text = " ";
			return cache.Graphics.MeasureString(text, Font, width <= 0 ? int.MaxValue : width);
		}
		public Size CalcTextSizeInt(GraphicsCache cache, string text, int width) { return Size.Ceiling(CalcTextSize(cache, text, width)); }
		public void FillRectangle(GraphicsCache cache, Rectangle bounds) { cache.FillRectangle(BackColor.IsEmpty ? SystemColors.Control : BackColor, bounds); }
	}
}
