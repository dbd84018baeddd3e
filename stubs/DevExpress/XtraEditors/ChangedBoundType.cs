// Stand-in for DevExpress.XtraEditors.ChangedBoundType: which bound of a range the user moved.
namespace DevExpress.XtraEditors {
	public enum ChangedBoundType { Minimum, Maximum, Both }
}
