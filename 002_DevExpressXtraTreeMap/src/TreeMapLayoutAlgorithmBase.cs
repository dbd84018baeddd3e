/*
 * Provides the shared base for tree map layout algorithms: fill direction, change notification,
 * cloning and equality. A layout pass enters through ITreeMapLayoutAlgorithm.Calculate. It sorts a
 * copy of the items and hands them to a fresh LayoutAlgorithmBase built by the subclass's
 * GetLayoutAlgorithm. Changing a layout setting raises LayoutAlgorithmChanged and then a Layout
 * update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.TreeMap.Native;
using DevExpress.Utils.Serializing;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap {
	public class LayoutAlgorithmChangedEventArgs : EventArgs {}
	public abstract class TreeMapLayoutAlgorithmBase : TreeMapElement, ITreeMapLayoutAlgorithm {
		TreeMapLayoutDirection direction;
		public event LayoutAlgorithmChangedEventHandler LayoutAlgorithmChanged;
		[Description("Gets or sets the layout fill direction used by the algorithm.")]
		[XtraSerializableProperty]
		[DefaultValue(TreeMapLayoutDirection.TopLeftToBottomRight)]
		public TreeMapLayoutDirection Direction {
			get { return direction; }
			set {
				if(direction != value) {
					ApplyPropertyChanging();
					direction = value;
					RaiseLayoutAlgorithmChanged();
				}
			}
		}
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), NonTestableProperty]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[XtraSerializableProperty]
		public string TypeNameSerializable { 
			get { 
				// Stores the runtime class name, so the serialized form records which algorithm
				// subclass was used.
				return GetType().Name; 
			} 
		}
		protected abstract LayoutAlgorithmBase GetLayoutAlgorithm();
		protected abstract TreeMapElement CreateLayoutAlgorithm();
		protected void RaiseLayoutAlgorithmChanged() {
			// Subscribers hear of the change before the element's own Layout update is processed.
			if(LayoutAlgorithmChanged != null) LayoutAlgorithmChanged(this, new LayoutAlgorithmChangedEventArgs());
			ProcessChanged(UpdateType.Layout);
		}
		protected override TreeMapElement CreateObjectForClone() {
			return CreateLayoutAlgorithm();
		}
		void ITreeMapLayoutAlgorithm.Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height, int groupLevel) {
			Calculate(items, width, height, groupLevel);
		}
		protected virtual void Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height, int groupLevel) {
			// Sorting a copy leaves the caller's sequence untouched; groupLevel is unused here but
			// lets overrides vary by nesting depth.
			List<ITreeMapItemLayout> sortedItems = new List<ITreeMapItemLayout>(items);
			sortedItems.Sort(new TreeMapLayoutItemComparer());
			LayoutAlgorithmBase algorithm = GetLayoutAlgorithm();
			algorithm.Calculate(sortedItems, width, height);
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapLayoutAlgorithmBase algorithm = obj as TreeMapLayoutAlgorithmBase;
			if(algorithm != null) {
				// Going through the setter means a different Direction raises the change events.
				this.Direction = algorithm.Direction;
			}
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public override bool Equals(object obj) {
			TreeMapLayoutAlgorithmBase layout = obj as TreeMapLayoutAlgorithmBase;
			// Equal only for the exact same runtime type with the same Direction; subclasses add
			// their own settings on top.
			return layout != null && layout.GetType().Equals(this.GetType()) && this.Direction == layout.Direction;
		}
	}
}
