// Own type of DashboardCommon, missing from the fragment: marks a property the designer lets the user modify in place.
using System;
namespace DevExpress.DashboardCommon.Native {
	[AttributeUsage(AttributeTargets.Property)]
	public class ModifiablePropertyAttribute : Attribute {
	}
}
