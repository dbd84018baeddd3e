// Own type of DashboardCommon, missing from the fragment: delta check and view model kind of card data elements.
using System;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	public static class CardRowDataElementTypeExtensions {
		public static bool IsDeltaVariation(this CardRowDataElementType type) {
			return type == CardRowDataElementType.AbsoluteVariation || type == CardRowDataElementType.PercentVariation || type == CardRowDataElementType.PercentOfTarget;
		}
		public static CardRowElementType ToCardRowElementType(this CardRowDataElementType type) {
			return (CardRowElementType)Enum.Parse(typeof(CardRowElementType), type.ToString());
		}
	}
}
