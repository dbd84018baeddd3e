// Stand-in for DevExpress.Utils.Serializing.XtraSerializablePropertyAttribute: marks a property the layout serializer saves.
using System;
namespace DevExpress.Utils.Serializing {
	[AttributeUsage(AttributeTargets.Property)]
	public class XtraSerializablePropertyAttribute : Attribute {
		public XtraSerializablePropertyAttribute() : this(XtraSerializationVisibility.Visible) { }
		public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility) : this(visibility, false) { }
		public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, bool useCreateItem) {
			Visibility = visibility;
			UseCreateItem = useCreateItem;
		}
		public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, XtraSerializationFlags flags) : this(visibility) { Flags = flags; }
		public XtraSerializablePropertyAttribute(XtraSerializationFlags flags) : this() { Flags = flags; }
		/// <summary>
		/// useFindItem and useSetIndex are ignored in this stub, while the DevExpress attribute
		/// keeps both.
		/// </summary>
		public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, bool useCreateItem, bool useFindItem, bool useSetIndex, int order, XtraSerializationFlags flags) : this(visibility, useCreateItem) {
			Order = order;
			Flags = flags;
		}
		public XtraSerializationVisibility Visibility { get; private set; }
		public bool UseCreateItem { get; private set; }
		public XtraSerializationFlags Flags { get; private set; }
		public int Order { get; private set; }
	}
}
