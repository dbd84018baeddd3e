// Stand-in for DevExpress.Utils.SmartTagPropertyAttribute: the members the parts call.
namespace DevExpress.Utils {
	[System.AttributeUsage(System.AttributeTargets.All)]
	public class SmartTagPropertyAttribute : System.Attribute {
		public SmartTagPropertyAttribute(string caption, string assembly, int sortOrder) { }
		public SmartTagPropertyAttribute(string caption, string assembly, int sortOrder, int sortOrder2) { }
	}
}
