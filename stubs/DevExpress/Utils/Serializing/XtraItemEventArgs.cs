// Stand-in for DevExpress.Utils.Serializing.XtraItemEventArgs: the property being restored and its owner.
using System;
namespace DevExpress.Utils.Serializing {
	public class XtraItemEventArgs : EventArgs {
		public XtraItemEventArgs(object rootObject, object owner, XtraPropertyInfo item) {
			RootObject = rootObject;
			Owner = owner;
			Item = item;
		}
		public object RootObject { get; private set; }
		public object Owner { get; private set; }
		public XtraPropertyInfo Item { get; private set; }
	}
}
