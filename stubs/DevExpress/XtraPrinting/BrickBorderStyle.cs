// Stand-in for DevExpress.XtraPrinting.BrickBorderStyle: where a brick border is drawn.
namespace DevExpress.XtraPrinting {
	public enum BrickBorderStyle { Inset, Outset, Center }
}
