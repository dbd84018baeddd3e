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
		public XtraSerializationVisibility Visibility { get; private set; }
		public bool UseCreateItem { get; private set; }
	}
}
