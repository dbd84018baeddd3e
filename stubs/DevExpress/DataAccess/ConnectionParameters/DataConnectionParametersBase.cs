// Stand-in for DevExpress.DataAccess.ConnectionParameters.DataConnectionParametersBase: base of connection parameters.
namespace DevExpress.DataAccess.ConnectionParameters {
	public abstract class DataConnectionParametersBase {
		internal virtual void Assign(IConnectionPage source) { }
		internal virtual bool HasSensitiveInfo { get { return false; } }
	}
}
