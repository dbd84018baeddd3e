// Own type of DashboardCommon, missing from the fragment: the dashboard's data sources, also found by component name or by a condition; changes made between BeginUpdate and EndUpdate are reported once at the end.
using System;
using System.Collections.Generic;
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public class DataSourceCollection : NotifyingCollection<IDashboardDataSource> {
		int updateCount;
		readonly List<IDashboardDataSource> pendingAdded = new List<IDashboardDataSource>();
		readonly List<IDashboardDataSource> pendingRemoved = new List<IDashboardDataSource>();
		public IDashboardDataSource this[string componentName] { get { return FindFirst(ds => ds.ComponentName == componentName); } }
		public bool Contains(Predicate<IDashboardDataSource> match) { return FindFirst(match) != null; }
		public void BeginUpdate() { updateCount++; }
		public void EndUpdate() {
			if(updateCount == 0 || --updateCount > 0 || pendingAdded.Count + pendingRemoved.Count == 0) return;
			IList<IDashboardDataSource> added = pendingAdded.ToArray();
			IList<IDashboardDataSource> removed = pendingRemoved.ToArray();
			pendingAdded.Clear();
			pendingRemoved.Clear();
			base.OnCollectionChanged(added, removed);
		}
		protected override void OnCollectionChanged(IList<IDashboardDataSource> added, IList<IDashboardDataSource> removed) {
			if(updateCount == 0) {
				base.OnCollectionChanged(added, removed);
				return;
			}
			pendingAdded.AddRange(added);
			pendingRemoved.AddRange(removed);
		}
	}
}
