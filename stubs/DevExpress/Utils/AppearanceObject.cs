// Stand-in for DevExpress.Utils.AppearanceObject: the members the parts call.
using System;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
	/// <summary>
	/// Setting BackColor, ForeColor, BorderColor or Font in this stub leaves the matching
	/// Options.Use flag off, unlike the library, where setting each of these turns its Use option
	/// on; ControlAppearance.Apply uses a color or font only when that flag is set, so callers must
	/// set the flags themselves.
	/// </summary>
	public class AppearanceObject : ICloneable {
		static Font defaultFont;
		Color backColor, foreColor, borderColor;
		Font font;
		public AppearanceObject() { }
		public AppearanceObject(IAppearanceOwner owner, AppearanceObject parentAppearance, string name) { Owner = owner; ParentAppearance = parentAppearance; Name = name; }
		public static Font DefaultFont {
			get { return defaultFont ?? (defaultFont = SystemFonts.DefaultFont); }
			set { defaultFont = value; }
		}
		public IAppearanceOwner Owner { get; }
		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();
		public Color BackColor2 { get; set; }
		public int FontSizeDelta { get; set; }
		public FontStyle FontStyleDelta { get; set; }
		public Font GetFont() { return Font; }
		public AppearanceObject ParentAppearance { get; }
		public string Name { get; }
		public event EventHandler Changed;
		protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
		public Color BackColor { get { return backColor; } set { if(backColor == value) return; backColor = value; OnChanged(); } }
		public Color ForeColor { get { return foreColor; } set { if(foreColor == value) return; foreColor = value; OnChanged(); } }
		public Color BorderColor { get { return borderColor; } set { if(borderColor == value) return; borderColor = value; OnChanged(); } }
		public Font Font { get { return font ?? DefaultFont; } set { if(font == value) return; font = value; OnChanged(); } }
		public virtual Image Image { get; set; }
		public virtual System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
		public virtual void Assign(AppearanceObject obj) {
			if(obj == null) return;
			backColor = obj.backColor; foreColor = obj.foreColor; borderColor = obj.borderColor; font = obj.font;
			Image = obj.Image; GradientMode = obj.GradientMode;
			BackColor2 = obj.BackColor2; FontSizeDelta = obj.FontSizeDelta; FontStyleDelta = obj.FontStyleDelta;
			OnChanged();
		}
		public virtual bool IsEqual(AppearanceObject obj) {
			return obj != null && obj.backColor == backColor && obj.foreColor == foreColor && obj.borderColor == borderColor && Equals(obj.font, font);
		}
		public virtual object Clone() { var res = new AppearanceObject(); res.Assign(this); return res; }
		public virtual void Reset() { backColor = foreColor = borderColor = Color.Empty; font = null; OnChanged(); }
		public SizeF CalcTextSize(DevExpress.Utils.Drawing.GraphicsCache cache, string text, int width) {
			if(string.IsNullOrEmpty(text)) text = " ";
			if(cache.Graphics == null) return cache.CalcTextSize(text, Font);
			return cache.Graphics.MeasureString(text, Font, width <= 0 ? int.MaxValue : width);
		}
		public Size CalcTextSizeInt(DevExpress.Utils.Drawing.GraphicsCache cache, string text, int width) { return Size.Ceiling(CalcTextSize(cache, text, width)); }
		public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds) {
			if(string.IsNullOrEmpty(text) || cache.Graphics == null) return;
			using(var brush = new SolidBrush(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor))
			using(var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
				cache.DrawString(text, Font, brush, bounds, format);
		}
		public void FillRectangle(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds) { cache.FillRectangle(BackColor, bounds); }
		public Color GetBackColor() { return BackColor; }
		public Color GetForeColor() { return ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor; }
		public Size CalcDefaultTextSize(DevExpress.Utils.Drawing.GraphicsCache cache) { return CalcTextSizeInt(cache, "Wg", 0); }
		public Brush GetBorderBrush(DevExpress.Utils.Drawing.GraphicsCache cache) { return new SolidBrush(BorderColor.IsEmpty ? SystemColors.ControlDark : BorderColor); }
		public bool ShouldSerialize() { return !backColor.IsEmpty || !foreColor.IsEmpty || !borderColor.IsEmpty || font != null; }
	}
}
