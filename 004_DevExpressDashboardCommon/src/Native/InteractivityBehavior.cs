/*
 * Keeps a dashboard item's master filter selection and drill-down path in a DashboardItemState,
 * and turns clicks, drill steps and data loads into changes of that state. Subclasses supply the
 * virtual switches (drill-down, master filtering, which default events to request) and the
 * abstract mouse handlers. Most selection changes go through UpdateMasterFilterState, which
 * expands map cluster coordinates into their points. SetClientSelection then pushes the state back
 * to the IInteractivityClient. PerformMasterFilter and the drill methods notify the client and
 * raise events. drillDownLevel is kept equal to the length of itemState.DrillDownValues and
 * indexes interactivityDimensions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Data;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.ViewerData;
namespace DevExpress.DashboardCommon.Native {
	public abstract class InteractivityBehavior : IDrillDownParameters {
		readonly string itemName;
		/// <summary>
		/// Ordered drill hierarchy: drill level N uses the dimension at index N, and the Nth drill
		/// value pairs with it.
		/// </summary>
		readonly IList<Dimension> interactivityDimensions;
		readonly string[] interactivityAxis;
		DashboardItemState itemState;
		/// <summary>
		/// When true, single-value clicks toggle into the current selection instead of replacing
		/// it; MultiSelect flips it.
		/// </summary>
		bool allowMultiSelect;
		int drillDownLevel;
		IElementContainer elementContainer;
		public event EventHandler<DrillDownPerformedEventArgs> DrillDownPerformed;
		public event EventHandler<MasterFilterValuesEventArgs> MasterFilterSet;
		public event EventHandler<MasterFilterClearedEventArgs> MasterFilterCleared;
		public event EventHandler<MasterFilterDefaultValueBackCompatibilityEventArgs> SingleFilterDefaultValue;
		public event EventHandler<MasterFilterDefaultValuesEventArgs> MasterFilterDefaultValues;
		protected void RaiseDrillDownPerformed(DrillDownPerformedEventArgs args) {
			if (DrillDownPerformed != null) {
				DrillDownPerformed(this, args);
			}
		}
		protected void RaiseMasterFilterSet(MasterFilterValuesEventArgs args) {
			// Set and cleared notifications stay silent, even with handlers attached, unless a
			// subclass enables master filtering.
			if (IsSetMasterFilterEnabled && MasterFilterSet != null) {
				MasterFilterSet(this, args);
			}
		}
		protected void RaiseMasterFilterCleared(MasterFilterClearedEventArgs args) {
			if (IsSetMasterFilterEnabled && MasterFilterCleared != null) {
				MasterFilterCleared(this, args);
			}
		}
		protected void RaiseSingleFilterDefaultValue(MasterFilterDefaultValueBackCompatibilityEventArgs args) {
			if (SingleFilterDefaultValue != null) {
				SingleFilterDefaultValue(this, args);
			}
		}
		protected void RaiseMasterFilterDefaultValues(MasterFilterDefaultValuesEventArgs args) {
			if (MasterFilterDefaultValues != null) {
				MasterFilterDefaultValues(this, args);
			}
		}
		protected InteractivityBehavior(IInteractivityClient interactivityClient, string itemComponentName, string itemName, IList<Dimension> interactivityDimensions, string[] targetAxis, IElementContainer elementContainer) {
			this.itemName = itemName;
			this.interactivityDimensions = interactivityDimensions;
			this.elementContainer = elementContainer;
			InteractivityClient = interactivityClient;
			// The state must exist before UpdateSelectedElement below writes SelectedLayerIndex
			// into it.
			itemState = new DashboardItemState(itemComponentName);
			interactivityAxis = targetAxis;
			UpdateSelectedElement();
		}
		public virtual void OnDataLoaded(MultiDimensionalData mDData) {
			// Default-value handlers may fill the state on first load, so the client is synced
			// only afterwards.
			RaiseDefaultValuesEvents(mDData);
			SetClientSelection();
		}
		public virtual void ClearMasterFilter() {
			// Checked before clearing so Cleared fires only when a selection was actually removed.
			bool shouldRaise = ItemState.MasterFilterValues.Count > 0;
			ClearMasterFilterValues();
			if (shouldRaise) {
				RaiseMasterFilterCleared(new MasterFilterClearedEventArgs(ItemState.ItemName));
			}
			SetClientSelection();
		}
		public void DrillUp() {
			// Example: with path [A, B] at level 2, B is removed at index 1 and the level becomes
			// 1; at level 0 nothing happens.
			if (CanPerformDrillUp) {
				// Runs before the path shrinks; by default it clears the master filter, raising
				// Cleared only if values existed.
				ClearDrillDownFilterValues();
				var lastLevelIndex = drillDownLevel - 1;
				itemState.DrillDownValues.RemoveAt(lastLevelIndex);
				drillDownLevel = lastLevelIndex;
				RaiseInteractivityPerformed(true, IsDrillDownMasterFilterAffectsItems, true, false);
				// The dataset holds the remaining path, or is null once the path is empty.
				RaiseDrillDownPerformed(new DrillDownPerformedEventArgs(itemState.DrillDownValues, GetDrillActionValues(itemState.DrillDownValues, false), true, true));
			}
		}
		public virtual void SetMasterFilter(List<object[]> values) {
		}
		public void MultiSelect() {
			allowMultiSelect = !allowMultiSelect;
		}
		protected void SetDefaultSingleMasterFilter(MultiDimensionalData mDData) {
			RaiseDefaultValuesEvents(mDData);
			// A selection supplied by the default-value handlers wins over the first-point
			// default.
			if (itemState.MasterFilterValues.Count > 0) {
				SetClientSelection();
				return;
			}
			var defaultValues = GetDefaultMasterFilterValues(mDData);
			// With no interactivity dimensions, no axes or no points, nothing is set and the
			// client selection is left as it was.
			if (defaultValues != null) {
				SetDefaultMasterFilterValue(defaultValues);
			}
		}
		protected object[] GetDefaultMasterFilterValues(MultiDimensionalData mDData) {
			if (interactivityDimensions.Count > 0 && interactivityAxis.Length > 0) {
				List<AxisPoint> points = new List<AxisPoint>();
				// In drill-down mode the default is a one-value row: the first point of the
				// current level's dimension.
				if (IsDrillDownEnabled) {
					var currentPoints = mDData.GetAxisPointsByDimensionId(CurrentDrillDownDimension.UniqueId);
					if (currentPoints.Count > 0) {
						points.Add(currentPoints[0]);
					}
				}
				else {
					// Otherwise each interactivity dimension found on the target axes gives its
					// first point, in axis order, skipping dimensions without points.
					var interactivityDataMembers = interactivityDimensions.Select(d => d.UniqueId).ToList();
					foreach (var axisName in interactivityAxis) {
						points.AddRange(mDData
							.GetDimensions(axisName)
							.Where(d => interactivityDataMembers.Contains(d.ID))
							.Select(d => mDData.GetAxisPointsByDimensionId(d.ID).FirstOrDefault())
							.Where(p => p != null));
					}
				}
				if (points.Count > 0) {
					return points.Select(p => p.UniqueValue).ToArray();
				}
			}
			return null;
		}
		protected void SetSingleMasterFilter(object[] values) {
			var valuesCollection = new List<object[]> { values };
			// Re-selecting the current row changes nothing and raises no events.
			if (!InteractivityExtensions.IsMasterFilterValuesEquals(itemState.MasterFilterValues, valuesCollection)) {
				UpdateMasterFilterState(valuesCollection);
				SetClientSelection();
				// forceUpdate is false here, unlike the multiple-selection path's default of true.
				PerformMasterFilter(false);
			}
		}
		protected void SetDefaultMasterFilterValue(object[] values) {
			// Default selections update state and client only; no MasterFilterSet or interactivity
			// event is raised.
			SetMasterFilterValues(new List<object[]> { values });
		}
		protected void SetMasterFilterValues(List<object[]> masterFilterValues) {
			UpdateMasterFilterState(masterFilterValues);
			SetClientSelection();
		}
		void SetMFToState(IEnumerable<object[]> values) {
			// ToList runs the lazy conversion at once, so GetRowValue is applied to every row
			// here.
			itemState.MasterFilterValues = values.ToList();
		}
		IEnumerable<object[]> ConvertToStateValues(DashboardDataRow[] rows) {
			foreach (var row in rows) {
				var rowValue = new object[row.Length];
				for (int i = 0; i < row.Length; i++) {
					rowValue[i] = row[i];
				}
				yield return GetRowValue(rowValue);
			}
		}
		protected virtual IEnumerable<DashboardDataRow> GetDefaultSelection(IEnumerable<DashboardDataRow> filterValues) {
			// No rows are preselected unless a subclass overrides this.
			return new DashboardDataRow[0];
		}
		protected virtual void RaiseDefaultValuesEvents(MultiDimensionalData mDData) {
			// Runs only on the client's first load and while InteractivityExtensions.IsEmpty
			// reports the state empty, so handlers never overwrite an existing selection or path.
			if (InteractivityClient.IsFirstLoad && InteractivityExtensions.IsEmpty(itemState)) {
				// With drill-down, only the current level's dimension is offered; otherwise every
				// interactivity dimension. Columns are named by display name and filled by unique
				// id.
				IEnumerable<Dimension> dimensions = IsDrillDownEnabled && CurrentDrillDownDimension != null ? new[] { CurrentDrillDownDimension } : interactivityDimensions;
				string[] dataMembers = dimensions.Select(d => d.UniqueId).ToArray();
				string[] names = dimensions.Select(d => d.DisplayName).ToArray();
				DashboardDataSetInternal datasetInternal = new DashboardDataSetInternal(names);
				IValuesSet set = mDData.GetAllSelectionValues(dataMembers, dataMembers);
				foreach (ISelectionRow row in set.AsSelectionRows()) {
					datasetInternal.AddRow(new DashboardDataRowInternal(datasetInternal, row.AsEnumerable().ToList()));
				}
				DashboardDataSet dataset = new DashboardDataSet(datasetInternal);
				IEnumerable<DashboardDataRow> filterValues = GetDefaultSelection(dataset);
				// When requested, the legacy single-filter handler sees the first dataset row (or
				// null) and its FilterValue replaces the subclass default.
				if (ShouldRequestSingleFilterDefaultValues) {
					var args = new MasterFilterDefaultValueBackCompatibilityEventArgs {
						SingleFilterArgs = new SingleFilterDefaultValueEventArgs(itemState.ItemName, dataset, dataset.Count() > 0 ? dataset.ToArray()[0] : null)
					};
					RaiseSingleFilterDefaultValue(args);
					filterValues = args.SingleFilterArgs.FilterValue;
				}
				// This handler receives the values chosen so far and may replace them; a null
				// result is stored as an empty selection.
				if (ShouldRequestMasterFilterDefaultValues) {
					var args = new MasterFilterDefaultValuesEventArgs(itemName, itemState.ItemName, dataset, filterValues);
					RaiseMasterFilterDefaultValues(args);
					filterValues = args.FilterValues;
				}
				var values = filterValues != null ? filterValues.ToArray() : new DashboardDataRow[0];
				// Stored directly, without cluster expansion or a client sync; callers sync
				// afterwards.
				SetMFToState(ConvertToStateValues(values));
			}
		}
		/// <summary>
		/// Hook for subclasses to reshape each default-selected row before it is stored; returns
		/// the row unchanged here.
		/// </summary>
		protected virtual object[] GetRowValue(object[] value) {
			return value;
		}
		void UpdateMasterFilterValues(List<object[]> values) {
			// Each row toggles: a row already present by Helper.DataEquals is removed, an absent
			// one is added.
			foreach (object[] dataRow in values) {
				// Fetched again for every row because UpdateMasterFilterState replaces the stored
				// list.
				List<object[]> currentValues = GetCurrentMasterFilterValues();
				int indexItem = -1;
				for (int i = 0; i < currentValues.Count; i++) {
					if (Helper.DataEquals(currentValues[i], dataRow)) {
						indexItem = i;
						break;
					}
				}
				// Example: current [[A]] with values [[A], [B]] gives [] after the first row and
				// [[B]] after the second.
				if (indexItem == -1)
					currentValues.Add(dataRow);
				else
					currentValues.RemoveAt(indexItem);
				UpdateMasterFilterState(currentValues);
			}
			SetClientSelection();
		}
		protected void SetMultipleMasterFilter(List<object[]> values, bool forceUpdate = true) {
			// Null or empty input is ignored rather than clearing the selection.
			if (values != null && values.Count > 0) {
				if (!InteractivityExtensions.IsMasterFilterValuesEquals(itemState.MasterFilterValues, values)) {
					// The selection is replaced unless multi-select mode is on or Ctrl or Shift is
					// held. A call with more than one row always replaces it, so those rows are
					// added, not toggled against the old selection.
					if ((!allowMultiSelect && !DevExpress.Utils.KeyboardHandler.KeyboardHandler.IsControlPressed && !DevExpress.Utils.KeyboardHandler.KeyboardHandler.IsShiftPressed) || values.Count > 1) {
						itemState.MasterFilterValues.Clear();
					}
					UpdateMasterFilterValues(values);
					PerformMasterFilter(forceUpdate);
				}
			}
		}
		public void DrillDown(object value, bool forceUpdate = true) {
			// Refused at the last dimension, for a null value, or for a value already on the path.
			if (CanPerformDrillDown && value != null && !itemState.DrillDownValues.Contains(value)) {
				// Any master filter is dropped without a Cleared event before the level changes.
				if (itemState.MasterFilterValues.Count > 0) {
					ClearMasterFilterValues();
					SetClientSelection();
				}
				// With master filtering enabled, the drilled value is also published as a one-row
				// master filter.
				if (IsSetMasterFilterEnabled) {
					var valuesCollection = new List<object[]>();
					valuesCollection.Add(new[] { value });
					RaiseMasterFilterSet(new MasterFilterValuesEventArgs(valuesCollection));
				}
				// Level and path grow together, so GetDrillActionValues gets as many column names
				// as values.
				drillDownLevel++;
				itemState.DrillDownValues.Add(value);
				RaiseInteractivityPerformed(true, IsDrillDownMasterFilterAffectsItems, forceUpdate, false);
				RaiseDrillDownPerformed(new DrillDownPerformedEventArgs(itemState.DrillDownValues, GetDrillActionValues(itemState.DrillDownValues, true), false, true));
			}
		}
		DashboardDataSet GetDrillActionValues(List<object> values, bool drillDown) {
			if (values != null & values.Count > 0) {
				// Example: after drilling into A, then B, with dimensions X, Y, Z, the dataset has
				// columns X and Y and the single row [A, B].
				string[] dimNames = interactivityDimensions.Select(dim => dim.DisplayName).Take(drillDownLevel).ToArray();
				DashboardDataSetInternal datasetInternal = new DashboardDataSetInternal(dimNames);
				datasetInternal.AddRow(new DashboardDataRowInternal(datasetInternal, values));
				return new DashboardDataSet(datasetInternal);
			}
			return null;
		}
		void SetClientSelection() {
			// In cluster mode the client receives cluster coordinates, not the stored points.
			InteractivityClient.SetSelection(GetCurrentMasterFilterValues());
		}
		void UpdateMasterFilterState(List<object[]> masterFilterValues) {
			// On a clustered map, each row must hold the latitude and longitude of a ClusterDto as
			// doubles, matching exactly. The row is replaced by all points of that cluster.
			if (InteractivityClient.ClustersContent != null) {
				var mfv = new List<object[]>();
				foreach (var masterFilterRow in masterFilterValues) {
					ClusterDto cluster = InteractivityClient.ClustersContent.FirstOrDefault(content => content.Cluster.Latitude == (double)masterFilterRow[0] && content.Cluster.Longitude == (double)masterFilterRow[1]);
					mfv.AddRange(cluster.Points.AsSelectionRows().Select(row => row.AsEnumerable().ToArray()));
				}
				itemState.MasterFilterValues = mfv;
				return;
			}
			// Without clusters the list is stored as given.
			itemState.MasterFilterValues = masterFilterValues;
		}
		protected void ClearMasterFilterValues() {
			itemState.MasterFilterValues.Clear();
		}
		protected virtual void ClearDrillDownFilterValues() {
			// Default drill-up cleanup: clears the master filter, with its event and a client
			// sync.
			ClearMasterFilter();
		}
		void PerformMasterFilter(bool forceUpdate) {
			// The client is told to update affected items first, then MasterFilterSet carries the
			// stored values.
			RaiseInteractivityPerformed(false, true, forceUpdate, false);
			RaiseMasterFilterSet(new MasterFilterValuesEventArgs(ItemState.MasterFilterValues));
		}
		void RaiseInteractivityPerformed(bool selectMasterFilterItem, bool selectAffectedItems, bool forceUpdate, bool reloadData) {
			InteractivityClient.RaiseInteractivityPerformed(new InteractivityPerformedEventArgs(selectMasterFilterItem, selectAffectedItems, forceUpdate, reloadData));
		}
		#region IDrillDownParameters implementation
		int? IDrillDownParameters.CurrentDrillDownLevel {
			get { return drillDownLevel; }
		}
		Dimension IDrillDownParameters.CurrentDrillDownDimension {
			get { return CurrentDrillDownDimension; }
		}
		Dictionary<Dimension, object> IDrillDownParameters.Values {
			get {
				if (CurrentDrillDownDimension != null && itemState != null && itemState.DrillDownValues != null) {
					Dictionary<Dimension, object> result = new Dictionary<Dimension, object>();
					// Pairs each drill value with the dimension at the same index, e.g. path [A,
					// B] maps dimension 0 to A and dimension 1 to B; null when drill-down is off.
					for (int index = 0; index < itemState.DrillDownValues.Count; index++) {
						result.Add(interactivityDimensions[index], itemState.DrillDownValues[index]);
					}
					return result;
				}
				return null;
			}
		}
		#endregion
		public virtual bool IsMultiSelectButtonVisible { get { return false; } }
		public virtual bool IsClearMasterFilterButtonVisible { get { return false; } }
		public virtual bool IsClearMasterFilterButtonEnabled {
			get {
				return itemState.MasterFilterValues != null && itemState.MasterFilterValues.Count > 0;
			}
		}
		public virtual bool IsDrillUpButtonVisible { get { return false; } }
		public virtual bool IsDrillUpButtonEnabled {
			get {
				return itemState.DrillDownValues != null && itemState.DrillDownValues.Count > 0;
			}
		}
		public bool IsSelectElementButtonVisible { get; private set; }
		public virtual bool IsInteractivityEnabled {
			get {
				return interactivityDimensions.Count > 0;
			}
		}
		public bool IsMultiSelectMode { get { return allowMultiSelect; } }
		public virtual bool IsSetMasterFilterEnabled { get { return false; } }
		public virtual bool CanClearMasterFilter { get { return false; } }
		public DashboardItemState ItemState {
			get { return itemState; }
			set {
				itemState = value;
				// An empty state resets the level and pushes the empty selection to the client.
				// Otherwise the level follows the restored drill path, with no client sync.
				if (itemState.IsEmpty()) {
					drillDownLevel = 0;
					SetClientSelection();
					return;
				}
				drillDownLevel = itemState.DrillDownValues?.Count ?? 0;
			}
		}
		/// <summary>
		/// Example: with three dimensions, drilling is allowed at levels 0 and 1, so the level
		/// never exceeds 2 and CurrentDrillDownDimension stays in range.
		/// </summary>
		protected internal bool CanPerformDrillDown { get { return drillDownLevel < interactivityDimensions.Count - 1; } }
		protected internal bool CanPerformDrillUp { get { return drillDownLevel > 0; } }
		protected virtual bool IsDrillDownEnabled { get { return false; } }
		protected virtual bool IsDrillDownMasterFilterAffectsItems { get { return false; } }
		protected Dimension CurrentDrillDownDimension { get { return IsDrillDownEnabled && interactivityDimensions.Count > 0 ? interactivityDimensions[drillDownLevel] : null; } }
		protected string LastInteractivityDimensionId { get { return interactivityDimensions.Count > 0 ? interactivityDimensions.Last().UniqueId : null; } }
		protected int DrillDownLevel { get { return drillDownLevel; } }
		protected IInteractivityClient InteractivityClient { get; private set; }
		protected virtual bool ShouldRequestSingleFilterDefaultValues { get { return false; } }
		/// <summary>
		/// Master filter defaults are requested unless a subclass opts out; the legacy
		/// single-filter event only when one opts in.
		/// </summary>
		protected virtual bool ShouldRequestMasterFilterDefaultValues { get { return true; } }
		public abstract void ProcessMouseClick(List<object[]> values);
		public abstract void ProcessMouseDoubleClick(object value);
		public abstract IList GetActualDimensionValues(AxisPoint axisPoint);
		public IList<DimensionFilterValues> GetMasterFilterValues() {
			return itemState.GetMasterFilterValues(interactivityDimensions, InteractivityClient, IsDrillDownEnabled, drillDownLevel, IsSetMasterFilterEnabled);
		}
		public List<object[]> GetCurrentMasterFilterValues() {
			List<object[]> mfv = null;
			if (InteractivityClient.ClustersContent != null) {
				var clusters = new HashSet<ClusterDto>();
				mfv = new List<object[]>();
				foreach (var filterRow in ItemState.MasterFilterValues) {
					// Each stored point maps to the first cluster holding a point with equal first
					// two values. A cluster is emitted once however many of its points are
					// selected, and unmatched points are dropped.
					ClusterDto cluster = InteractivityClient.ClustersContent.FirstOrDefault(content => content.Points.AsSelectionRows().Any(point => object.Equals(point[0], filterRow[0]) && object.Equals(point[1], filterRow[1])));
					if (cluster != null && !clusters.Contains(cluster)) {
						clusters.Add(cluster);
						mfv.Add(new object[] { cluster.Cluster.Latitude, cluster.Cluster.Longitude });
					}
				}
			}
			return mfv ?? ItemState.MasterFilterValues;
		}
		public void Assign(InteractivityBehavior interactivityBehavior) {
			// Copies the other state into this itemState object, then takes its drill level and
			// multi-select mode.
			itemState.Assign(interactivityBehavior.ItemState);
			drillDownLevel = interactivityBehavior.drillDownLevel;
			allowMultiSelect = interactivityBehavior.IsMultiSelectMode;
		}
		public void FillDrillDownFilterValues(List<DimensionFilterValues> filterValues, List<object> drillDownValues) {
			// The drill path is passed as a single master filter row over the interactivity
			// dimensions.
			InteractivityExtensions.FillMasterFilterValues(new List<object[]>() { drillDownValues.ToArray() }, InteractivityClient, interactivityDimensions, filterValues);
		}
		public void SelectElement(int elementIndex) {
			itemState.SelectedLayerIndex = elementIndex;
			// Selects the item itself, not affected items, and forces an update.
			RaiseInteractivityPerformed(true, false, true, false);
		}
		public IDrillDownParameters GetDrillDownParameters() {
			return this;
		}
		public void UpdateSelectedElement() {
			if (elementContainer != null) {
				// A negative index from the container falls back to the first element.
				itemState.SelectedLayerIndex = elementContainer.SelectedElementIndex >= 0 ? elementContainer.SelectedElementIndex : 0;
				IsSelectElementButtonVisible = elementContainer.ElementSelectionEnabled;
			}
		}
	}
}
