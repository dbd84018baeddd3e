// Own type of DashboardCommon, missing from the fragment: the look of the cards in a card item: the margin between cards.
using System.Drawing;
namespace DevExpress.DashboardCommon.Viewer {
	public class CardStyleProperties {
		public Size Margin { get; set; } = new Size(DefaultCardMeasurements.DefaultMargin, DefaultCardMeasurements.DefaultMargin);
	}
}
