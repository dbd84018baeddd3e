// Stand-in for DevExpress.Data.Filtering.GroupOperatorType: how a group joins its conditions.
namespace DevExpress.Data.Filtering {
	public enum GroupOperatorType { And, Or }
}
