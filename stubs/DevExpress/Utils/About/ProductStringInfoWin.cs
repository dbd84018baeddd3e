// Stand-in for DevExpress.Utils.About.ProductStringInfoWin: the product name shown in an about box.
namespace DevExpress.Utils.About {
	public class ProductStringInfoWin {
		public ProductStringInfoWin(string productName) { ProductName = productName; }
		public string ProductName { get; private set; }
	}
}
