// Stand-in for DevExpress.Utils.HashCodeHelper: combines hash codes.
namespace DevExpress.Utils {
	public static class HashCodeHelper {
		public const int NullHash = 0;
		public static int Combine(int hash1, int hash2) {
			unchecked { return (hash2 ^ hash1) * 16777619; }
		}
		public static int Calculate(int hash1, int hash2) { unchecked { return (hash1 * 397) ^ hash2; } }
	}
}
