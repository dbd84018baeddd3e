// Own type of DashboardCommon, missing from the fragment: how an exported item's content is sized, headed and arranged.
namespace DevExpress.DashboardCommon.Printing {
	public class ItemContentOptions {
		public ItemSizeMode SizeMode { get; set; }
		public HeadersOptions HeadersOptions { get; set; } = new HeadersOptions();
		public ArrangerOptions ArrangerOptions { get; set; } = new ArrangerOptions();
	}
}
