// Own type of DashboardCommon, missing from the fragment: kinds of card row elements shown by the viewer.
namespace DevExpress.DashboardCommon.ViewModel {
	public enum CardRowElementType { ActualValue, AbsoluteVariation, PercentVariation, PercentOfTarget, TargetValue, DimensionValue, CardName, Title, Subtitle, Text, Indicator, Sparkline }
}
