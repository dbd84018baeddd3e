/*
 * Horizontal alignment choices for cards: Left, Right or Center.
 */
namespace DevExpress.DashboardCommon {
	public enum CardHorizontalAlignment {
		Left,
		Right,
		Center
	}
}
