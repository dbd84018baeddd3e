// Stand-in for DevExpress.Utils.About.ProductInfo: a product kind with its display strings.
namespace DevExpress.Utils.About {
	public class ProductInfo {
		public ProductInfo(ProductKind kind, ProductStringInfoWin info) {
			Kind = kind;
			StringInfo = info;
		}
		public ProductKind Kind { get; private set; }
		public ProductStringInfoWin StringInfo { get; private set; }
	}
}
