/*
 * A sunburst item. A group item (one with children) takes the sum of its children's values.
 * ApplyStyle merges the default style, the control's item style and the item's own style into the
 * style the item is shown with.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.TreeMap;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	public class SunburstItem : SunburstElement, ISunburstItem, IGroupValueProvider, IXtraSupportDeserializeCollectionItem {
		readonly HierarchicalItemBehavior behavior;
		readonly SunburstItemCollection children = new SunburstItemCollection();
		SunburstItemStyle actualStyle;
		public SunburstItem() : this(0, null, null, null) { }
		public SunburstItem(double value, object labelObject, object tag, object groupValue) {
			behavior = new HierarchicalItemBehavior(value, labelObject, tag, groupValue);
			((IOwnedElement)children).Owner = this;
			// Any change to the child collection, including the Clear and Add calls in Assign and
			// in deserialization, is reported to the owner as a data update.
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
				// ProcessChanged runs only when SetValue returns true, so setting the same value
				// raises no update. ApplyPropertyChanging runs either way.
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
		public SunburstItemCollection Children { get { return children; } }
		/// <summary>
		/// Setting Style does not update ActualStyle; only ApplyStyle does.
		/// </summary>
		public SunburstItemStyle Style { get; set; }
		public SunburstItemStyle ActualStyle { get { return actualStyle; } }
		IList<IHierarchicalItem> IHierarchicalItem.Children { get { return children; } }
		/// <summary>
		/// Without a group value, the item itself is used.
		/// </summary>
		object IGroupValueProvider.GroupValue { get { return behavior.GroupValue ?? this; } }
		/// <summary>
		/// Builds a new style on each call: the default is merged first, then the control style and
		/// the item's own style, in that order. A null control or own style is replaced by the new
		/// style itself, so with only Style set the call is Merge(style, style, Style).
		/// </summary>
		internal void ApplyStyle(SunburstItemStyle defaultStyle, SunburstItemStyle controlStyle) {
			SunburstItemStyle style = new SunburstItemStyle();
			TreeMapCustomItemStyleMerger merger = new TreeMapCustomItemStyleMerger();
			if(defaultStyle != null) merger.Merge(style, defaultStyle);
			merger.Merge(style, controlStyle ?? style, Style ?? style);
			actualStyle = style;
		}
		object IXtraSupportDeserializeCollectionItem.CreateCollectionItem(string propertyName, XtraItemEventArgs e) {
			return XtraSerializingUtils.GetContentPropertyInstance(e, SerializationUtils.ExecutingAssembly, SerializationUtils.PublicNamespace);
		}
		void IXtraSupportDeserializeCollectionItem.SetIndexCollectionItem(string propertyName, XtraSetItemIndexEventArgs e) {
			children.Add((SunburstItem)e.Item.Value);
		}
		protected override SunburstElement CreateObjectForClone() {
			// Cloning makes a plain SunburstItem instead of using the reflective default.
			return new SunburstItem();
		}
		public override void Assign(SunburstElement obj) {
			base.Assign(obj);
			SunburstItem item = obj as SunburstItem;
			if(item == null) return;
			behavior.SetValue(item.behavior.OwnValue);
			behavior.SetLabel(item.Label);
			behavior.Tag = item.Tag;
			behavior.GroupValue = item.behavior.GroupValue;
			// The style object is shared with the source, not copied, and ActualStyle is not
			// copied at all.
			Style = item.Style;
			children.Clear();
			// Children are replaced by clones, so the copy's subtree is independent of the source.
			foreach(SunburstItem child in item.children)
				children.Add((SunburstItem)child.Clone());
		}
		public override string ToString() {
			// For example, a label Sales with value 42 gives "Sales: 42".
			return string.Format("{0}: {1}", Label, Value);
		}
	}
}
