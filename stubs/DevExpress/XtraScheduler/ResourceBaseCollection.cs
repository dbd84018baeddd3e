// Stand-in for DevExpress.XtraScheduler.ResourceBaseCollection: resources looked up by id.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraScheduler.Internal.Implementations;
namespace DevExpress.XtraScheduler {
	public class ResourceBaseCollection : List<Resource> {
		public Resource GetResourceById(object id) { return this.FirstOrDefault(r => Equals(r.Id, id)) ?? new ResourceBase(ResourceBase.EmptyResourceId, string.Empty); }
	}
}
