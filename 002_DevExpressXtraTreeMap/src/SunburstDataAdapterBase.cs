/*
 * Abstract base for sunburst data adapters. It owns one item collection and exposes it through
 * several interfaces, and it turns each collection change into a DataAdapterChanged event. Owner
 * changes are passed on to the collection. Cloning asks the subclass for a fresh instance through
 * CreateObject, and Assign replaces the items with those of the source adapter.
 */
using DevExpress.TreeMap;
using DevExpress.Utils;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	using System.Collections.Generic;
	using System.ComponentModel;
	using DevExpress.Utils.Serializing;

	public abstract class SunburstDataAdapterBase : SunburstElement, IItemsHolder<SunburstItem>, ISupportPropertyChanged, ISunburstDataAdapter {
		private readonly SunburstItemCollection items;

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[NonTestableProperty]
		[XtraSerializableProperty]
		public string TypeNameSerializable => this.GetType().Name;

		public event DataAdapterChangedEventHandler DataAdapterChanged;
		protected abstract SunburstElement CreateObject();

		public SunburstDataAdapterBase() {
			this.items = new SunburstItemCollection();
			// Subscribed once in the constructor, so each CollectionChanged notification raises
			// DataAdapterChanged, including those caused by Assign.
			this.items.CollectionChanged += delegate { RaiseDataAdapterChanged(); };
		}
		IEnumerable<ISunburstItem> ISunburstDataAdapter.Items { get { return items; } }

		void ISupportPropertyChanged.PropertyChanged(UpdateType updateType) {
			// The update type is forwarded unchanged, unlike the treemap adapter, which always
			// reports a data update.
			ProcessChanged(updateType);
		}
		void ISupportPropertyChanged.PropertyChanging() {
			ApplyPropertyChanging();
		}

		HierarchicalItemCollectionBase<SunburstItem> IItemsHolder<SunburstItem>.Items { get { return items; } }

		protected internal IList<IHierarchicalItem> InnerItems => this.items;

		void RaiseDataAdapterChanged() {
			if (DataAdapterChanged != null)
				DataAdapterChanged(this, new DataAdapterChangedEventArgs());
		}

		protected override void OnOwnerChanged(HierarchicalElement oldOwner, HierarchicalElement newOwner) {
			((IOwnedElement)this.items).Owner = newOwner;
		}

		protected override SunburstElement CreateObjectForClone() {
			return CreateObject();
		}

		public override void Assign(SunburstElement obj) {
			base.Assign(obj);
			SunburstDataAdapterBase dataAdapter = obj as SunburstDataAdapterBase;
			if (dataAdapter != null) {
				// Clearing first makes Assign a replacement rather than an append; the source's
				// item objects themselves are added.
				this.items.Clear();
				foreach (SunburstItem item in dataAdapter.items) {
					this.items.Add(item);
				}
			}
		}
	}
}
