/*
 * Vertical alignment choices for cards: Top, Bottom or Center.
 */
namespace DevExpress.DashboardCommon {
	public enum CardVerticalAlignment {
		Top,
		Bottom,
		Center
	}
}
