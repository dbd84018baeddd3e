/*
 * Property category names: SRCategoryNames and CategoryName give the Categories constants under
 * the names the properties use, and DXCategory is the category attribute.
 */
using System.ComponentModel;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	public static class SRCategoryNames {
		public const string Appearance = Categories.Appearance;
		public const string Behavior = Categories.Behavior;
		public const string Data = Categories.Data;
		public const string Layout = Categories.Layout;
	}
}
namespace DevExpress.XtraTreeMap.Native {
	public static class CategoryName {
		public const string Appearance = Categories.Appearance;
		public const string Behavior = Categories.Behavior;
		public const string Data = Categories.Data;
		public const string Layout = Categories.Layout;
		public const string Elements = Categories.Elements;
	}
	public class DXCategoryAttribute : CategoryAttribute {
		public DXCategoryAttribute(string category) : base(category) { }
	}
}
