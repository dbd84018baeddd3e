// Stand-in for DevExpress.Utils.DXDescriptionAttribute: the members the parts call.
namespace DevExpress.Utils {
	[System.AttributeUsage(System.AttributeTargets.All)]
	public class DXDescriptionAttribute : System.Attribute {
		public DXDescriptionAttribute(string resourceId) { ResourceId = resourceId; }
		public string ResourceId { get; }
	}
}
