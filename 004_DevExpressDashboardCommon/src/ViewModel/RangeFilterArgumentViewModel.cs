// Own type of DashboardCommon, missing from the fragment: the argument of a range filter as its viewer needs it.
namespace DevExpress.DashboardCommon.ViewModel {
	public class RangeFilterArgumentViewModel {
		public ChartArgumentType Type { get; set; }
		public DateTimeGroupInterval DateTimeGroupInterval { get; set; }
		public string SummaryArgumentMember { get; set; }
		public bool HasArguments { get { return !string.IsNullOrEmpty(SummaryArgumentMember); } }
	}
}
