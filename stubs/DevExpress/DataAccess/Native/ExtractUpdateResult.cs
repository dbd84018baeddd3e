// Stand-in for DevExpress.DataAccess.Native.ExtractUpdateResult: values the files use.
namespace DevExpress.DataAccess.Native {
	public enum ExtractUpdateResult { AlreadyUpdating, Error, Succeed }
}
