/*
 * Base for colorizers that map a tree item and its group info to a color: GetItemColor forwards to
 * the subclass's GetItemColorCore, and property setters notify the owning colorizer through
 * PropertyChanging before a change and raise ColorizerChanged after it.
 */
using System;
using System.Drawing;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public abstract class ColorizerBehavior {
		IColorizerValueProvider valueProvider;

		public abstract bool CanColorizeItems { get; }
		protected abstract Color GetItemColorCore(IHierarchicalItem item, IItemGroupInfo group);
		protected ISupportPropertyChanged Colorizer { get; private set; }
		public IColorizerValueProvider ValueProvider {
			get { return valueProvider; }
			set {
				// Equal providers, including two nulls, are a no-op, so no change notifications
				// fire.
				if (Object.Equals(valueProvider, value)) return;
				Colorizer.PropertyChanging();
				valueProvider = value;
				RaiseColorizerChanged();
			}
		}
		public string TypeNameSerializable {
			get { return Colorizer.GetType().Name; }
		}
		public event ColorizerChangedEventHandler ColorizerChanged;

		public ColorizerBehavior(ISupportPropertyChanged colorizer)
		 {
			Colorizer = colorizer;
		}
		protected void RaiseColorizerChanged() {
			if (ColorizerChanged != null)
				ColorizerChanged(this, new ColorizerChangedEventArgs());
		}
		public Color GetItemColor(IHierarchicalItem item, IItemGroupInfo group) {
			return GetItemColorCore(item, group);
		}
		public virtual void UpdateDefaults() { }
	}
}
