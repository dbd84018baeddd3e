// Own type of DashboardCommon, missing from the fragment: what the treemap viewer needs of a treemap item (data members, layout, label and tooltip contents).
namespace DevExpress.DashboardCommon.ViewModel {
	public class TreemapDashboardItemViewModel : DashboardItemViewModel {
		public TreemapDashboardItemViewModel() { }
		public TreemapDashboardItemViewModel(DashboardItem item) : base(item) { }
		public string[] ValueDataMembers { get; set; } = new string[0];
		public string[] ColorDataMembers { get; set; } = new string[0];
		public string ColorArgument { get; set; }
		public string[] GroupArgumentDataMembers { get; set; } = new string[0];
		public bool ProvideValuesAsArguments { get; set; }
		public DashboardTreemapLayoutAlgorithm LayoutAlgorithm { get; set; }
		public DashboardTreemapLayoutDirection LayoutDirection { get; set; }
		public TreemapValueType TilesLabelContentType { get; set; }
		public TreemapValueType TilesTooltipContentType { get; set; }
		public TreemapValueType GroupsLabelContentType { get; set; }
		public TreemapValueType GroupsTooltipContentType { get; set; }
		public ContentDescriptionViewModel ContentDescription { get; set; }
	}
}
