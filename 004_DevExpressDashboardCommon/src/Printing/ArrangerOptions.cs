// Own type of DashboardCommon, missing from the fragment: whether card, gauge and pie content is arranged automatically.
namespace DevExpress.DashboardCommon.Printing {
	public class ArrangerOptions {
		public bool AutoArrangeContent { get; set; }
	}
}
