// Stand-in for DevExpress.XtraScheduler.ResourceCategory: an id and its resources.
using System;
namespace DevExpress.XtraScheduler {
	public class ResourceCategory {
		public object Id { get; private set; }
		public ResourceBaseCollection Resources { get; private set; }
	}
}
