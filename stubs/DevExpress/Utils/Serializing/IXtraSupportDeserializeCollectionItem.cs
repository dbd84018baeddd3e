// Stand-in for DevExpress.Utils.Serializing.IXtraSupportDeserializeCollectionItem: creates and places restored collection items.
namespace DevExpress.Utils.Serializing {
	public interface IXtraSupportDeserializeCollectionItem {
		object CreateCollectionItem(string propertyName, XtraItemEventArgs e);
		void SetIndexCollectionItem(string propertyName, XtraSetItemIndexEventArgs e);
	}
}
