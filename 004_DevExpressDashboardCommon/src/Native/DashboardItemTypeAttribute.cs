// Own type of DashboardCommon, missing from the fragment: the item type name of a dashboard item class.
using System;
namespace DevExpress.DashboardCommon.Native {
	[AttributeUsage(AttributeTargets.Class)]
	public class DashboardItemTypeAttribute : Attribute {
		public DashboardItemTypeAttribute(string itemType) { ItemType = itemType; }
		public string ItemType { get; }
	}
}
