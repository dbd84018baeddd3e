// Own type of DashboardCommon, missing from the fragment: a card row element that shows text: font size and fore color (predefined or custom), with XML.
using System.Drawing;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public abstract class CardRowTextElementBase : CardRowElementBase {
		const string xmlFontSize = "FontSize";
		const string xmlPredefinedForeColor = "PredefinedForeColor";
		const string xmlForeColor = "ForeColor";
		const string xmlFontFamily = "FontFamily";
		string fontFamily;
		/// <summary>
		/// A null font size or fore colour means unset; Save writes neither of them in that case.
		/// </summary>
		float? fontSize;
		CardPredefinedColor predefinedForeColor;
		Color? foreColor;
		protected CardRowTextElementBase() { }
		protected CardRowTextElementBase(CardHorizontalAlignment horizontalAlignment, float? fontSize) : base(horizontalAlignment) {
			this.fontSize = fontSize;
		}
		/// <summary>
		/// This overload and the next chain to the two-argument constructor and set only one
		/// colour, either the predefined one or the custom one.
		/// </summary>
		protected CardRowTextElementBase(CardHorizontalAlignment horizontalAlignment, float? fontSize, CardPredefinedColor predefinedForeColor) : this(horizontalAlignment, fontSize) {
			this.predefinedForeColor = predefinedForeColor;
		}
		protected CardRowTextElementBase(CardHorizontalAlignment horizontalAlignment, float? fontSize, Color? foreColor) : this(horizontalAlignment, fontSize) {
			this.foreColor = foreColor;
		}
		public string FontFamily { get { return fontFamily; } set { if(fontFamily != value) { fontFamily = value; OnChanged(); } } }
		/// <summary>
		/// The nullable comparison treats null and a value as different, so changing 12 to null
		/// raises OnChanged.
		/// </summary>
		public float? FontSize { get { return fontSize; } set { if(fontSize != value) { fontSize = value; OnChanged(); } } }
		public CardPredefinedColor PredefinedForeColor { get { return predefinedForeColor; } set { if(predefinedForeColor != value) { predefinedForeColor = value; OnChanged(); } } }
		public Color? ForeColor { get { return foreColor; } set { if(foreColor != value) { foreColor = value; OnChanged(); } } }
		protected internal override void SaveToXml(XElement element) {
			base.SaveToXml(element);
			XmlHelper.Save(element, xmlFontFamily, fontFamily);
			if(fontSize.HasValue) XmlHelper.Save(element, xmlFontSize, fontSize.Value);
			// NotSet is passed to the helper as this setting's default value.
			XmlHelper.Save(element, xmlPredefinedForeColor, predefinedForeColor, CardPredefinedColor.NotSet);
			// The custom colour is stored as a signed ARGB int, for example opaque red as -65536.
			// Color.FromArgb restores the components but not a known-colour name, so a reloaded
			// Color.Red no longer equals Color.Red under ==.
			if(foreColor.HasValue) XmlHelper.Save(element, xmlForeColor, foreColor.Value.ToArgb());
		}
		protected internal override void LoadFromXml(XElement element) {
			base.LoadFromXml(element);
			XmlHelper.Load<string>(element, xmlFontFamily, x => fontFamily = x);
			// The loaders assign the fields directly, bypassing the setters, so loading raises no
			// OnChanged.
			XmlHelper.Load<float>(element, xmlFontSize, x => fontSize = x);
			XmlHelper.LoadEnum<CardPredefinedColor>(element, xmlPredefinedForeColor, x => predefinedForeColor = x);
			XmlHelper.Load<int>(element, xmlForeColor, x => foreColor = Color.FromArgb(x));
		}
	}
}
