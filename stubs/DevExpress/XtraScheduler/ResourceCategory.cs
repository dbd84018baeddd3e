// Stand-in for DevExpress.XtraScheduler.ResourceCategory: an id and its resources.
using System;
namespace DevExpress.XtraScheduler {
	public class ResourceCategory {
		public ResourceCategory(object id) { Id = id; Resources = new ResourceBaseCollection(); }
		public object Id { get; private set; }
		public ResourceBaseCollection Resources { get; private set; }
		public Resource ActiveResource { get; set; }
	}
}
