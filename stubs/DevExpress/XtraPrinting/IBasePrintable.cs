// Stand-in for DevExpress.XtraPrinting.IBasePrintable: a component that fills a printing system's areas.
namespace DevExpress.XtraPrinting {
	public interface IBasePrintable {
		void Initialize(IPrintingSystem ps, ILink link);
		void Finalize(IPrintingSystem ps, ILink link);
		void CreateArea(string areaName, IBrickGraphics graph);
	}
}
