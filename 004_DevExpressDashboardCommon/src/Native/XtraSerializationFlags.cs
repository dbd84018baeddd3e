// Own type of DashboardCommon, missing from the fragment: flags of serialized properties.
namespace DevExpress.DashboardCommon.Native {
	[System.Flags]
	public enum XtraSerializationFlags { None = 0, DefaultValue = 1, ConcatenatedId = 2 }
}
