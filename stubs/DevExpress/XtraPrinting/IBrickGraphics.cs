// Stand-in for DevExpress.XtraPrinting.IBrickGraphics.
namespace DevExpress.XtraPrinting {
	public interface IBrickGraphics {
	}
}
