// Stand-in for DevExpress.Utils.Serializing.XtraSetItemIndexEventArgs: a restored collection item and its index.
namespace DevExpress.Utils.Serializing {
	public class XtraSetItemIndexEventArgs : XtraItemEventArgs {
		public XtraSetItemIndexEventArgs(object rootObject, object owner, XtraPropertyInfo item, int newIndex) : base(rootObject, owner, item) {
			NewIndex = newIndex;
		}
		public int NewIndex { get; private set; }
	}
}
