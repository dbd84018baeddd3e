/*
 * Picks a palette color by index: the group index when VaryColorInGroup is set, otherwise the item
 * index. The default for VaryColorInGroup comes from the constructor, and only a differing value
 * is serialized.
 */
using System.Drawing;
using DevExpress.TreeMap;
using DevExpress.Utils;

namespace DevExpress.XtraTreeMap.Native {
	public class PaletteColorizerBehavior : PaletteColorizerBehaviorBase {
		readonly bool defaultVaryColorInGroup;
		bool varyColorInGroup;
		
		public bool VaryColorInGroup {
			get { return varyColorInGroup; }
			set {
				if (varyColorInGroup != value) {
					Colorizer.PropertyChanging();
					varyColorInGroup = value;
					RaiseColorizerChanged();
				}
			}
		}
		public PaletteColorizerBehavior(ISupportPropertyChanged colorizer, bool defaultVaryColorInGroup)
			: base(colorizer) {
			this.defaultVaryColorInGroup = defaultVaryColorInGroup;
			this.varyColorInGroup = defaultVaryColorInGroup;
		}
		protected override Color GetItemColorCore(IHierarchicalItem item, IItemGroupInfo group) {
			int i = VaryColorInGroup ? group.GroupIndex : group.ItemIndex;
			if (ValueProvider == null)
				return ActualPalette.GetColor(i);
			else
				return ActualPalette.GetColor((int)ValueProvider.GetValue(item, i));
		}
		public bool ShouldSerializeVaryColorInGroup() {
			return varyColorInGroup != defaultVaryColorInGroup;
		}
		public void ResetVaryColorInGroup() {
			VaryColorInGroup = defaultVaryColorInGroup;
		}
		public override bool ShouldSerialize() {
			return ShouldSerializeVaryColorInGroup() || base.ShouldSerialize();
		}
		/// <summary>
		/// VaryColorInGroup is copied without notifications, and only when the source is also a
		/// PaletteColorizerBehavior.
		/// </summary>
		public override void Assign(PaletteColorizerBehaviorBase behaviorBase) {
			base.Assign(behaviorBase);
			PaletteColorizerBehavior behavior = behaviorBase as PaletteColorizerBehavior;
			if (behavior != null)
				varyColorInGroup = behavior.varyColorInGroup;
		}
	}
}
