/*
 * Holds sunburst items entered directly instead of generated from data. Items exposes the base
 * InnerItems list as a SunburstItemCollection, and the IXtraSupportDeserializeCollectionItem
 * methods let the Xtra deserializer rebuild that collection one item at a time.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using DevExpress.Utils.Design;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
    public class SunburstItemStorage : SunburstDataAdapterBase, IXtraSupportDeserializeCollectionItem {
        [XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
        [TypeConverter(typeof(CollectionTypeConverter))]
        [Editor("DevExpress.XtraTreeMap.Design.SunburstItemCollectionEditor,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Returns the collection of sunburst items that the storage contains.")]
        public SunburstItemCollection Items { get { return (SunburstItemCollection)InnerItems; } }
        object IXtraSupportDeserializeCollectionItem.CreateCollectionItem(string propertyName, XtraItemEventArgs e) {
            // Each item instance is created from the type information in the event arguments,
            // resolved against this assembly and its public namespace.
            return XtraSerializingUtils.GetContentPropertyInstance(e, SerializationUtils.ExecutingAssembly, SerializationUtils.PublicNamespace);
        }
        void IXtraSupportDeserializeCollectionItem.SetIndexCollectionItem(string propertyName, XtraSetItemIndexEventArgs e) {
            // Appends the item without using any index from e, so items keep the order the
            // deserializer delivers them; a value that is not a SunburstItem throws
            // InvalidCastException.
            Items.Add((SunburstItem)e.Item.Value);
        }

        protected override SunburstElement CreateObject() {
            return new SunburstItemStorage();
        }
    }
}
