// Stand-in for DevExpress.XtraPrinting.ILink.
namespace DevExpress.XtraPrinting {
	public interface ILink {
		void CreateDocument();
	}
}
