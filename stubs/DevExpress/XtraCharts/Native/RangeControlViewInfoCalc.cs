// Stand-in for DevExpress.XtraCharts.Native.RangeControlViewInfoCalc: the members the parts call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
namespace DevExpress.XtraCharts.Native {
	public class RangeControlViewInfoCalc {
		public RangeControlViewInfoCalc() { }
		public RangeControlViewInfoCalc(Rectangle bounds, Rectangle clientRect, Orientation orientation, double visibleScaleFactor, bool isItPrinting, UserLookAndFeel lookAndFeel)
			: this(bounds, clientRect, orientation, visibleScaleFactor, isItPrinting, lookAndFeel, null) { }
		public RangeControlViewInfoCalc(Rectangle bounds, Rectangle clientRect, Orientation orientation, double visibleScaleFactor, bool isItPrinting, UserLookAndFeel lookAndFeel, AppearanceObject appearance) {
			Bounds = bounds;
			ClientRect = clientRect;
			RulerBounds = clientRect;
			Orientation = orientation;
			VisibleScaleFactor = visibleScaleFactor;
			IsPrinting = isItPrinting;
			LookAndFeel = lookAndFeel;
			Appearance = appearance;
		}
		public Rectangle Bounds { get; set; }
		public Rectangle ClientRect { get; set; }
		public Rectangle RulerBounds { get; set; }
		public Orientation Orientation { get; set; }
		public double VisibleScaleFactor { get; set; }
		public bool IsPrinting { get; set; }
		public UserLookAndFeel LookAndFeel { get; set; }
		public AppearanceObject Appearance { get; set; }
		public int RuleTextTopIndent { get; set; }
		public int Value2Pixel(double normalizedValue) {
			return ClientRect.X + (int)Math.Round(normalizedValue * ClientRect.Width * VisibleScaleFactor);
		}
		public Size CalcTextSize(GraphicsCache cache, string text, AppearanceObject appearance) {
			return appearance.CalcTextSizeInt(cache, text, 0);
		}
		protected virtual Rectangle CalcLabelRect(GraphicsInfoArgs info, int ruleIndex, string labelText, int xCoor, double pos, AppearanceObject paintAppearance, IRangeControlClient client, List<object> ruler) {
			Size size = CalcTextSize(info.Cache, labelText, paintAppearance);
			return new Rectangle(xCoor, RulerBounds.Y + RuleTextTopIndent, size.Width, size.Height);
		}
	}
}
