// Own type of DashboardCommon, missing from the fragment: how a property is serialized.
namespace DevExpress.DashboardCommon.Native {
	public enum XtraSerializationVisibility { Hidden, Visible, Attribute, Element, Reference, Content, Collection }
}
