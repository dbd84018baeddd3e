// Own type of DashboardCommon, missing from the fragment: marks a property for layout serialization.
using System;
namespace DevExpress.DashboardCommon.Native {
	[AttributeUsage(AttributeTargets.Property)]
	public class XtraSerializablePropertyAttribute : Attribute {
		public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility) { Visibility = visibility; }
		/// <summary>
		/// This overload and the ones below all chain to the first constructor, so only the
		/// visibility is kept and the other arguments are accepted but dropped.
		/// </summary>
		public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, int order) : this(visibility) { }
		public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, int order, XtraSerializationFlags flags) : this(visibility) { }
		public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, bool useCreate, bool useFind, bool mergeCollection, int order, string name) : this(visibility) { }
		public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, bool useCreate, bool useFind, bool mergeCollection, int order, XtraSerializationFlags flags) : this(visibility) { }
		/// <summary>
		/// Read-only and set once by the constructor; it is the only value a reader of this
		/// attribute can get.
		/// </summary>
		public XtraSerializationVisibility Visibility { get; }
	}
}
