/*
 * Treemap data adapter whose items are added directly to its Items collection.
 */
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	public class TreeMapItemStorage : TreeMapDataAdapterBase, IXtraSupportDeserializeCollectionItem {
		[XtraSerializableProperty(XtraSerializationVisibility.Collection, true)]
		public TreeMapItemCollection Items { get { return (TreeMapItemCollection)InnerItems; } }
		object IXtraSupportDeserializeCollectionItem.CreateCollectionItem(string propertyName, XtraItemEventArgs e) {
			return XtraSerializingUtils.GetContentPropertyInstance(e, SerializationUtils.ExecutingAssembly, SerializationUtils.PublicNamespace);
		}
		void IXtraSupportDeserializeCollectionItem.SetIndexCollectionItem(string propertyName, XtraSetItemIndexEventArgs e) {
			// Each deserialized item is appended to Items in the order the serializer delivers it.
			Items.Add((TreeMapItem)e.Item.Value);
		}
		protected override TreeMapElement CreateObject() {
			return new TreeMapItemStorage();
		}
	}
}
