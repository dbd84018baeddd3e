/*
 * Common abstract base for JSON connection parameter types; it declares no members of its own.
 */
using DevExpress.DataAccess.Json;
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.DashboardCommon {
	public abstract class JsonConnectionParametersBase : DataConnectionParametersBase {
		protected JsonConnectionParametersBase() { }
	}
}
