// Own type of DashboardCommon, missing from the fragment: the id under which a property is serialized.
using System;
namespace DevExpress.DashboardCommon.Native {
	[AttributeUsage(AttributeTargets.Property)]
	public class XtraSerializablePropertyIdAttribute : Attribute {
		public XtraSerializablePropertyIdAttribute(int id) { Id = id; }
		public int Id { get; }
	}
}
