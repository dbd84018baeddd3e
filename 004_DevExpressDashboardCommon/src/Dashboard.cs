// Own type of DashboardCommon, missing from the fragment: the dashboard: its items, tab pages and layout root.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public partial class Dashboard : IDisposable {
		readonly DashboardItemCollection items = new DashboardItemCollection();
		readonly NotifyingCollection<DashboardTabPage> tabPages = new NotifyingCollection<DashboardTabPage>();
		public Dashboard() {
			items.CollectionChanged += (s, e) => {
				foreach(DashboardItem item in e.AddedItems) item.Dashboard = this;
				foreach(DashboardItem item in e.RemovedItems) item.Dashboard = null;
			};
		}
		public DashboardItemCollection Items { get { return items; } }
		public NotifyingCollection<DashboardTabPage> TabPages { get { return tabPages; } }
		public DashboardLayoutGroup LayoutRoot { get; set; }
		public IEnumerable<DashboardItem> GetDashboardItems() {
			return items.Concat(tabPages.Where(page => !items.Contains(page)));
		}
		public void Dispose() {
			foreach(DashboardItem item in items) item.Dispose();
		}
	}
}
