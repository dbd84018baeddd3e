// Stand-in for DevExpress.Utils.Serializing.NonTestablePropertyAttribute: excludes a property from property tests.
using System;
namespace DevExpress.Utils.Serializing {
	[AttributeUsage(AttributeTargets.Property)]
	public class NonTestablePropertyAttribute : Attribute {
	}
}
