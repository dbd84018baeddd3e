// Stand-in for the controller of resource categories: remembers the active resource per category.
using System;
using System.Collections.Generic;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Native {
	public class ResourceCategoryController {
		readonly Dictionary<object, Resource> active = new Dictionary<object, Resource>();
		public void SetActiveResource(object categoryId, Resource resource) { active[categoryId ?? string.Empty] = resource; }
		public Resource GetActiveResource(object categoryId) { Resource r; return active.TryGetValue(categoryId ?? string.Empty, out r) ? r : null; }
	}
}
