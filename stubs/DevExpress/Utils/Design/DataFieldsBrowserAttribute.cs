// Stand-in for DevExpress.Utils.Design.DataFieldsBrowserAttribute: design-time attribute.
using System;
namespace DevExpress.Utils.Design {
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class DataFieldsBrowserAttribute : Attribute {
		public DataFieldsBrowserAttribute(params object[] args) { }
	}
}
