// Stand-in for DevExpress.Utils.Serializing.XtraSerializationVisibility: how a property is saved.
namespace DevExpress.Utils.Serializing {
	public enum XtraSerializationVisibility {
		Hidden,
		Visible,
		Content,
		Collection,
		Reference
	}
}
