// Stand-in for DevExpress.Xpo.DB.JoinType: how a joined node is attached.
namespace DevExpress.Xpo.DB {
	public enum JoinType { Inner }
}
