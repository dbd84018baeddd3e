/*
 * Gives the view controller the items of the current data adapter. Setting a data adapter makes
 * this controller its owner and listens to its DataAdapterChanged event; any change is passed up
 * as a data update.
 */
using System.Collections.Generic;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	/// <summary>
	/// Derived controllers hold at most one adapter. They make themselves its owner and turn its
	/// change events into Data updates sent up the owner chain.
	/// </summary>
	public abstract class DataController : HierarchicalElement {
		protected DataController(HierarchicalElement owner) : base(owner) { }
		public abstract IEnumerable<IHierarchicalItem> Items { get; }
		/// <summary>
		/// Every DataAdapterChanged event, whatever its arguments, becomes a Data update.
		/// </summary>
		protected void OnDataAdapterChanged(object sender, DataAdapterChangedEventArgs e) {
			ProcessChanged(UpdateType.Data);
		}
		/// <summary>
		/// Only adapters that implement IOwnedElement are made children of this controller; other
		/// adapters are used as they are.
		/// </summary>
		protected void AttachAdapter(object adapter) {
			IOwnedElement owned = adapter as IOwnedElement;
			if(owned != null) ElementHelper.ChangeOwner(this, owned);
		}
		/// <summary>
		/// The owner is cleared only if it is still this controller, so an adapter already moved to
		/// another owner keeps that owner.
		/// </summary>
		protected void DetachAdapter(object adapter) {
			IOwnedElement owned = adapter as IOwnedElement;
			if(owned != null && owned.Owner == this) owned.Owner = null;
		}
	}
	public class TreeMapDataController : DataController {
		ITreeMapDataAdapter dataAdapter;
		public TreeMapDataController(InnerTreeMap treeMap) : base(treeMap) { }
		public ITreeMapDataAdapter DataAdapter {
			get { return dataAdapter; }
			set {
				if(dataAdapter == value) return;
				// The order matters. ApplyPropertyChanging comes first. The old adapter is
				// unsubscribed and detached so its events stop reaching this controller. The new
				// one is attached and subscribed. Then a Data update and ApplyPropertyChanged
				// follow. Setting null only detaches, yet still requests the update.
				ApplyPropertyChanging();
				if(dataAdapter != null) {
					dataAdapter.DataAdapterChanged -= OnDataAdapterChanged;
					DetachAdapter(dataAdapter);
				}
				dataAdapter = value;
				if(dataAdapter != null) {
					AttachAdapter(dataAdapter);
					dataAdapter.DataAdapterChanged += OnDataAdapterChanged;
				}
				ProcessChanged(UpdateType.Data);
				ApplyPropertyChanged();
			}
		}
		/// <summary>
		/// Returns null, not an empty sequence, when no adapter is set, so callers must check for
		/// it.
		/// </summary>
		public override IEnumerable<IHierarchicalItem> Items { get { return dataAdapter != null ? dataAdapter.Items : null; } }
		/// <summary>
		/// This ShouldSerialize and Reset pair saves the adapter only when one is set. Reset goes
		/// through the setter, so the same notices fire.
		/// </summary>
		public bool ShouldSerializeDataAdapter() { return dataAdapter != null; }
		public void ResetDataAdapter() { DataAdapter = null; }
	}
	/// <summary>
	/// Same logic as TreeMapDataController, but over an ISunburstDataAdapter.
	/// </summary>
	public class SunburstDataController : DataController {
		ISunburstDataAdapter dataAdapter;
		public SunburstDataController(InnerSunburst sunburst) : base(sunburst) { }
		public ISunburstDataAdapter DataAdapter {
			get { return dataAdapter; }
			set {
				if(dataAdapter == value) return;
				ApplyPropertyChanging();
				if(dataAdapter != null) {
					dataAdapter.DataAdapterChanged -= OnDataAdapterChanged;
					DetachAdapter(dataAdapter);
				}
				dataAdapter = value;
				if(dataAdapter != null) {
					AttachAdapter(dataAdapter);
					dataAdapter.DataAdapterChanged += OnDataAdapterChanged;
				}
				ProcessChanged(UpdateType.Data);
				ApplyPropertyChanged();
			}
		}
		public override IEnumerable<IHierarchicalItem> Items { get { return dataAdapter != null ? dataAdapter.Items : null; } }
		public bool ShouldSerializeDataAdapter() { return dataAdapter != null; }
		public void ResetDataAdapter() { DataAdapter = null; }
	}
}
