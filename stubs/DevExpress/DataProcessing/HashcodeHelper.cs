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
		public static string SHA256Hash(string text) {
			using(var sha = System.Security.Cryptography.SHA256.Create()) {
				byte[] hash = sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text ?? string.Empty));
				return System.BitConverter.ToString(hash).Replace("-", string.Empty);
			}
		}
		public static int GetCompositeHashCode(params int[] values) {
			return GetCompositeHashCode<int>(values);
		}
	}
}
