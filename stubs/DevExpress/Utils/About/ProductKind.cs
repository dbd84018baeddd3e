// Stand-in for DevExpress.Utils.About.ProductKind: the product families the parts name.
namespace DevExpress.Utils.About {
	public enum ProductKind {
		DXperienceWin
	}
}
