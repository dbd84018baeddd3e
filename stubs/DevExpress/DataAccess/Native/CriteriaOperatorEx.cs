// Stand-in for DevExpress.DataAccess.Native.CriteriaOperatorEx: compares two criteria given as strings (no criteria parser here: the texts are compared, an empty text equals none).
namespace DevExpress.DataAccess.Native {
	public static class CriteriaOperatorEx {
		public static bool Compare(string first, string second) {
			return string.Equals(string.IsNullOrWhiteSpace(first) ? null : first.Trim(), string.IsNullOrWhiteSpace(second) ? null : second.Trim());
		}
	}
}
