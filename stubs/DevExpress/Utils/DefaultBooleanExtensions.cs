// Stand-in for the DevExpress.Utils extension that reads a DefaultBoolean as a bool (Default gives the fallback).
namespace DevExpress.Utils {
	public static class DefaultBooleanExtensions {
		public static bool ToBoolean(this DefaultBoolean value, bool defaultValue) {
			return value == DefaultBoolean.Default ? defaultValue : value == DefaultBoolean.True;
		}
	}
}
