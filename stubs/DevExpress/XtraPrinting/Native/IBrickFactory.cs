// Stand-in for the DevExpress.XtraPrinting.Native brick factory contract: makes a brick for a registered name.
namespace DevExpress.XtraPrinting.Native {
	public interface IBrickFactory {
	}
}
