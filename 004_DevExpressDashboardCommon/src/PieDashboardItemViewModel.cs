// Own type of DashboardCommon, missing from the fragment: what a pie viewer shows (value, color and display names of the measures; element selection).
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon {
	public class PieDashboardItemViewModel {
		public string[] ValueDataMembers { get; set; }
		public string[] ColorDataMembers { get; set; }
		public string[] ValueDisplayNames { get; set; }
		public ContentDescriptionViewModel ContentDescription { get; set; }
	}
}
