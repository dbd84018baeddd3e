// Own type of DashboardCommon, missing from the fragment: a group of dashboard items shown together.
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class DashboardItemGroup : DashboardItem, IDashboardItemContainer {
		readonly List<DashboardItem> items = new List<DashboardItem>();
		protected internal override bool IsGroup { get { return true; } }
		public IEnumerable<DashboardItem> Items { get { return items; } }
		/// <summary>
		/// An item already in the group is ignored, so it is never listed twice. On a first add the
		/// item's ParentContainer becomes this group, but it is not taken out of any earlier
		/// container's list.
		/// </summary>
		public void Add(DashboardItem item) {
			if(!items.Contains(item)) {
				items.Add(item);
				item.ParentContainer = this;
			}
		}
		public bool Contains(DashboardItem item) { return items.Contains(item); }
		public void Remove(DashboardItem item) {
			// ParentContainer is cleared only if the item was really removed and still points
			// here, so an item already re-parented elsewhere keeps its new container.
			if(items.Remove(item) && item.ParentContainer == this)
				item.ParentContainer = null;
		}
	}
}
