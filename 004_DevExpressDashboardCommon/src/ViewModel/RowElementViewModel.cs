// Own type of DashboardCommon, missing from the fragment: one element of a card row as the viewer gets it.
namespace DevExpress.DashboardCommon.ViewModel {
	public class RowElementViewModel {
		public CardHorizontalAlignment HAlignment { get; set; }
		public CardRowElementType Type { get; set; }
		public int Size { get; set; }
		public double IndicatorWidthRatio { get; set; }
		public string Text { get; set; }
		public string FontFamily { get; set; }
		public float? FontSize { get; set; }
		public CardPredefinedColor PredefinedForeColor { get; set; }
	}
}
