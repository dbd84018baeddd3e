// Stand-in for the resource base: tells the empty resource id.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Internal.Implementations {
	public class ResourceBase : Resource {
		public static readonly object EmptyResourceId = new object();
		public ResourceBase(object id, string caption) : base(id, caption) { }
		public static bool IsEmptyResourceId(object id) { return id == null || id == EmptyResourceId; }
	}
}
