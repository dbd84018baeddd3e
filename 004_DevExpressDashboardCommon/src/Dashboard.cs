// Own type of DashboardCommon, missing from the fragment: the dashboard: its items, groups, tab pages and layout root.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public partial class Dashboard : IDisposable {
		/// <summary>
		/// Items added to or removed from this collection get their Dashboard set to this dashboard
		/// or cleared by the handler wired in the constructor.
		/// </summary>
		readonly DashboardItemCollection items = new DashboardItemCollection();
		readonly NamedDashboardItemCollection<DashboardItemGroup> groups = new NamedDashboardItemCollection<DashboardItemGroup>();
		readonly NamedDashboardItemCollection<DashboardTabPage> tabPages = new NamedDashboardItemCollection<DashboardTabPage>();
		public Dashboard() {
			// Only the items and groups collections are wired here; each added element is attached
			// to this dashboard and each removed one is detached (Dashboard set to null), which
			// runs that item's DashboardChanging and DashboardChanged hooks.
			items.CollectionChanged += (s, e) => {
				foreach(DashboardItem item in e.AddedItems) item.Dashboard = this;
				foreach(DashboardItem item in e.RemovedItems) item.Dashboard = null;
			};
			groups.CollectionChanged += (s, e) => {
				foreach(DashboardItem item in e.AddedItems) item.Dashboard = this;
				foreach(DashboardItem item in e.RemovedItems) item.Dashboard = null;
			};
		}
		public DashboardItemCollection Items { get { return items; } }
		public NamedDashboardItemCollection<DashboardItemGroup> Groups { get { return groups; } }
		public NamedDashboardItemCollection<DashboardTabPage> TabPages { get { return tabPages; } }
		/// <summary>
		/// Lazy concatenation over the live collections, so enumerating it later reflects any items
		/// or groups added after this property was read.
		/// </summary>
		public IEnumerable<DashboardItem> ItemsAndGroups { get { return items.Concat(groups); } }
		public DashboardLayoutGroup LayoutRoot { get; set; }
		public IEnumerable<DashboardItem> GetDashboardItems() {
			// Tab pages that are already in items are skipped, so a page held in both collections
			// is yielded once; items and groups are not checked against each other.
			return items.Concat(groups).Concat(tabPages.Where(page => !items.Contains(page)));
		}
		/// <summary>
		/// Disposes every item and every group in turn.
		/// </summary>
		public void Dispose() {
			foreach(DashboardItem item in items) item.Dispose();
			foreach(DashboardItem group in groups) group.Dispose();
		}
	}
}
