/*
 * Colors items by the range their value falls into among RangeStops, with palette colors resolved
 * by ColorizerCalculator.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.TreeMap;
using DevExpress.Utils;

namespace DevExpress.XtraTreeMap.Native {
	public class RangeColorizerBehavior : PaletteColorizerBehaviorBase {
		Color groupColor;
		DoubleCollection rangeStops;
		public Color GroupColor {
			get { return groupColor; }
			set {
				if (groupColor != value) {
					Colorizer.PropertyChanging();
					groupColor = value;
					RaiseColorizerChanged();
				}
			}
		}
		public DoubleCollection RangeStops {
			get { return rangeStops; }
		}
		public string RangeStopsSerializable {
			get { return rangeStops.ToString(); }
			set {
				// Parses the string into a fresh collection and replaces the stops in place, so
				// the existing event handlers stay attached.
				DoubleCollection rangeStops = new DoubleCollection(value);
				this.rangeStops.Clear();
				this.rangeStops.AddRange(rangeStops);
			}
		}
		public RangeColorizerBehavior(ISupportPropertyChanged colorizer)
			: base(colorizer) {
			// Edits to the stops notify the colorizer before they happen and raise
			// ColorizerChanged after, matching the property setters.
			rangeStops = new DoubleCollection();
			rangeStops.CollectionChanging += new CollectionChangingEventHandler<double>(OnRangeStopChanging);
			rangeStops.CollectionChanged += new CollectionChangedEventHandler<double>(OnRangeStopsChanged);
		}
		void OnRangeStopChanging(object sender, CollectionChangingEventArgs<double> e) {
			Colorizer.PropertyChanging();
		}
		void OnRangeStopsChanged(object sender, CollectionChangedEventArgs<double> e) {
			RaiseColorizerChanged();
		}
		protected override Color GetItemColorCore(IHierarchicalItem item, IItemGroupInfo group) {
			// The value comes from ValueProvider when one is set, keyed by item index; otherwise
			// it comes from the item.
			return ColorizerCalculator.GetItemColor(ValueProvider != null ? ValueProvider.GetValue(item, group.ItemIndex) : item.Value, RangeStops, ActualPalette);
		}
		/// <summary>
		/// The palette is copied through the base, which notifies. GroupColor is copied silently,
		/// and the stop Clear and AddRange go through the collection's change events.
		/// </summary>
		public void Assign(RangeColorizerBehavior behavior) {
			base.Assign(behavior);
			groupColor = behavior.groupColor;
			rangeStops.Clear();
			rangeStops.AddRange(behavior.rangeStops);
		}
		public bool ShouldSerializeGroupColor() {
			return groupColor != Color.Transparent;
		}
		public void ResetGroupColor() {
			GroupColor = Color.Transparent;
		}
		public bool ShouldSerializeRangeStops() {
			return RangeStops.Count > 0;
		}
		public void ResetRangeStops() {
			RangeStops.Clear();
		}
	}
}
