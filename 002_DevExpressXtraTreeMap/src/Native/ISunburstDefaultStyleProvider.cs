/*
 * Supplies fallback styles for sunburst items and the center label.
 */
namespace DevExpress.XtraTreeMap.Native {
	public interface ISunburstDefaultStyleProvider {
		SunburstItemStyle DefaultStyle { get; }
		HierarchicalItemStyle DefaultCenterLabelStyle { get; }
	}
}
