/*
 * Fallback behavior with no owning colorizer: it reports that it can colorize, yet returns
 * Color.Empty for every item, and Instance exposes one shared object.
 */
using System.Drawing;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public class DefaultColorizerBehavior : ColorizerBehavior {
		static DefaultColorizerBehavior instance = new DefaultColorizerBehavior();
		public static DefaultColorizerBehavior Instance { get { return instance; } }
		public override bool CanColorizeItems { get { return true; } }
		public DefaultColorizerBehavior()
			: base(null) {
		}
		protected override Color GetItemColorCore(IHierarchicalItem item, IItemGroupInfo group) {
			return Color.Empty;
		}
	}
}
