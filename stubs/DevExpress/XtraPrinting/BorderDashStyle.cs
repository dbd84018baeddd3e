// Stand-in for DevExpress.XtraPrinting.BorderDashStyle: the line style of a brick border.
namespace DevExpress.XtraPrinting {
	public enum BorderDashStyle { Solid }
}
