// Stand-in for DevExpress.XtraScheduler.Resource: an id and a caption.
using System;
namespace DevExpress.XtraScheduler {
	public class Resource {
		public Resource(object id, string caption) { Id = id; Caption = caption; }
		public object Id { get; private set; }
		public string Caption { get; set; }
		public override string ToString() { return Caption; }
	}
}
