// Stand-in for DevExpress.XtraPrinting.ChangeEventHandler.
namespace DevExpress.XtraPrinting {
	public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);
}
