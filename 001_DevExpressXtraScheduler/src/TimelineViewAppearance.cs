/*
 * Timeline view appearance set, adding nothing to the inherited base settings.
 */
namespace DevExpress.XtraScheduler {
	#region TimelineViewAppearance
	public class TimelineViewAppearance : BaseViewAppearance {
	}
	#endregion
}
