// Stand-in for DevExpress.DataProcessing.HashcodeHelper: hash of several values.
namespace DevExpress.DataProcessing {
	public static class HashcodeHelper {
		public static int GetCompositeHashCode<T>(params T[] values) {
			unchecked {
				int hash = -2128831035;
				foreach(T value in values)
					hash = (hash ^ (value == null ? 0 : value.GetHashCode())) * 16777619;
				return hash;
			}
		}
		public static int GetCompositeHashCode(params int[] values) {
			return GetCompositeHashCode<int>(values);
		}
	}
}
