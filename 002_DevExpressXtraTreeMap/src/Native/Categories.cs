/*
 * String constants that name property categories: behavior, appearance, elements, data and layout.
 */
namespace DevExpress.XtraTreeMap.Native {
	public static class Categories {
		public const string Behavior = "Behavior";
		public const string Appearance = "Appearance";
		public const string Elements = "Elements";
		public const string Data = "Data";
		public const string Layout = "Layout";
	}
}
