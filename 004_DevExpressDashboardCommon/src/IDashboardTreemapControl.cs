// Own type of DashboardCommon, missing from the fragment: the treemap control a treemap view control fills (data, adapter, colorizer, layout).
using DevExpress.XtraTreeMap;
namespace DevExpress.DashboardCommon {
	public interface IDashboardTreemapControl {
		void BeginInit();
		void EndInit();
		TreeMapHierarchicalDataAdapter DataAdapter { get; set; }
		object DataSource { get; set; }
		TreeMapColorizerBase Colorizer { get; set; }
		ITreeMapLayoutAlgorithm LayoutAlgorithm { get; set; }
		TreeMapLayoutDirection LayoutDirection { get; set; }
	}
}
