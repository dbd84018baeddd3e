/*
 * Kinds of data element a card row can show, from values to titles.
 */
namespace DevExpress.DashboardCommon {
	public enum CardRowDataElementType {
		ActualValue,
		AbsoluteVariation,
		PercentVariation,
		PercentOfTarget,
		TargetValue,
		DimensionValue,
		CardName,
		Title,
		Subtitle
	}
}
