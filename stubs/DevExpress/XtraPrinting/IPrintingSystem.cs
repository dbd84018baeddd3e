// Stand-in for DevExpress.XtraPrinting.IPrintingSystem: compile-level members the parts call.
namespace DevExpress.XtraPrinting {
	public interface IPrintingSystem {
		event ChangeEventHandler AfterChange;
		void SetCommandVisibility(PrintingSystemCommand command, bool visible);
		Brick CreateBrick(string typeName);
	}
}
