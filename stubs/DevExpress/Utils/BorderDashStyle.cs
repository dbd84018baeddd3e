// Stand-in for DevExpress.Utils.BorderDashStyle: values the files use.
namespace DevExpress.Utils {
	public enum BorderDashStyle { Solid }
}
