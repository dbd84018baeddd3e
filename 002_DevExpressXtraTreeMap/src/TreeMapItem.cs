/*
 * A treemap item. A group item (one with children) takes the sum of its children's values.
 * Changes go to the owner as data updates.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.TreeMap;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	public class TreeMapItem : TreeMapElement, ITreeMapItem, IGroupValueProvider, IXtraSupportDeserializeCollectionItem {
		readonly HierarchicalItemBehavior behavior;
		readonly TreeMapItemCollection children = new TreeMapItemCollection();
		public TreeMapItem() : this(0, null, null, null) { }
		public TreeMapItem(double value, object labelObject, object tag, object groupValue) {
			behavior = new HierarchicalItemBehavior(value, labelObject, tag, groupValue);
			((IOwnedElement)children).Owner = this;
			// Any change to the child collection, including those made by Assign and by
			// deserialization, is reported to the owner as a data update.
			children.CollectionChanged += delegate { ProcessChanged(UpdateType.Data); };
		}
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), XtraSerializableProperty]
		public string TypeNameSerializable { get { return GetType().Name; } }
		[XtraSerializableProperty]
		public double Value {
			// Value is computed from the children, while OwnValue keeps the value that was set;
			// Assign copies OwnValue.
			get { return behavior.GetValue(children); }
			set {
				ApplyPropertyChanging();
				// ProcessChanged runs only when SetValue returns true, so assigning the current
				// value raises no update.
				if(behavior.SetValue(value)) ProcessChanged(UpdateType.Data);
			}
		}
		[XtraSerializableProperty]
		public string Label {
			get { return behavior.Label; }
			set {
				ApplyPropertyChanging();
				if(behavior.SetLabel(value)) ProcessChanged(UpdateType.Data);
			}
		}
		/// <summary>
		/// Tag changes raise no update.
		/// </summary>
		public object Tag { get { return behavior.Tag; } set { behavior.Tag = value; } }
		[XtraSerializableProperty(XtraSerializationVisibility.Collection, true)]
		public TreeMapItemCollection Children { get { return children; } }
		/// <summary>
		/// An item counts as a group exactly when it has at least one child.
		/// </summary>
		public bool IsGroup { get { return children.Count > 0; } }
		IList<IHierarchicalItem> IHierarchicalItem.Children { get { return children; } }
		/// <summary>
		/// Without a group value, the item itself is used.
		/// </summary>
		object IGroupValueProvider.GroupValue { get { return behavior.GroupValue ?? this; } }
		object IXtraSupportDeserializeCollectionItem.CreateCollectionItem(string propertyName, XtraItemEventArgs e) {
			return XtraSerializingUtils.GetContentPropertyInstance(e, SerializationUtils.ExecutingAssembly, SerializationUtils.PublicNamespace);
		}
		void IXtraSupportDeserializeCollectionItem.SetIndexCollectionItem(string propertyName, XtraSetItemIndexEventArgs e) {
			children.Add((TreeMapItem)e.Item.Value);
		}
		protected override TreeMapElement CreateObjectForClone() {
			// Cloning makes a plain TreeMapItem instead of using the reflective default.
			return new TreeMapItem();
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapItem item = obj as TreeMapItem;
			if(item == null) return;
			behavior.SetValue(item.behavior.OwnValue);
			behavior.SetLabel(item.Label);
			behavior.Tag = item.Tag;
			behavior.GroupValue = item.behavior.GroupValue;
			children.Clear();
			// Children are replaced by clones, so the copy's subtree is independent of the source.
			foreach(TreeMapItem child in item.children)
				children.Add((TreeMapItem)child.Clone());
		}
		public override string ToString() {
			// For example, a label Sales with value 42 gives "Sales: 42".
			return string.Format("{0}: {1}", Label, Value);
		}
	}
}
