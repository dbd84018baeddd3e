/*
 * Tracks the axis-point tuples that a visual dashboard item has selected as its master filter and
 * sends every change to the interactivity client. The constructor seeds the selection from the
 * event args' default selection according to the master-filter mode. Clicks turn raw value arrays
 * into tuples through the client's multidimensional data, and ProcessItems then replaces or
 * extends the selection. Each change is sent back as flattened value arrays through
 * UpdateSelection, and the same flattening answers GetCurrentMasterFilterValues. Element (layer)
 * selection is kept separately in the item state's SelectedLayerIndex.
 */
using DevExpress.Data.Helpers;
using DevExpress.Utils.KeyboardHandler;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.ViewerData;

namespace DevExpress.DashboardCommon.Native {
    public class VisualInteractivityController : InteractivityControllerBase {
        readonly IInteractivityClient selectionClient;
        readonly DashboardItemMasterFilterMode selectionMode;
        readonly bool enableHighlighting;
        /// <summary>
        /// Starts empty and is replaced by the container's names only when an element container is
        /// given.
        /// </summary>
        readonly IList<string> elementNames = new List<string>();
        readonly IList<Dimension> interactivityDimensions;
        readonly IList<string> targetAxis;
        DashboardItemState state;
        List<AxisPointTuple> selection = new List<AxisPointTuple>();
        bool isSelectElementButtonVisible;

        public override DashboardItemState ItemState {
            get {
                return state;
            }
            set {
                state = value;
            }
        }
        /// <summary>
        /// Only Multiple mode shows the clear button; it is enabled only while something is
        /// selected.
        /// </summary>
        public override bool IsClearMasterFilterButtonVisible {
            get {
                return selectionMode == DashboardItemMasterFilterMode.Multiple;
            }
        }
        public override bool IsClearMasterFilterButtonEnabled {
            get {
                return IsClearMasterFilterButtonVisible && (selection.Count > 0);
            }
        }
        public override bool IsInteractivityEnabled {
            get {
                return selectionMode != DashboardItemMasterFilterMode.None;
            }
        }
        public override bool IsHighlightEnabled {
            get {
                return enableHighlighting;
            }
        }
        public override DashboardItemMasterFilterMode MasterFilterMode {
            get {
                return selectionMode;
            }
        }
        public override bool CanClearMasterFilter {
            get {
                return IsClearMasterFilterButtonEnabled;
            }
        }
        public override bool IsSelectElementButtonVisible {
            get {
                return isSelectElementButtonVisible;
            }
        }
        public VisualInteractivityController(IInteractivityClient selectionClient, IElementContainer elementContainer, IList<Dimension> interactivityDimensions, IList<string> targetAxis, DashboardItemVisualInteractivityBaseEventArgs args)
            : base(args.SelectionMode, selectionClient) {
            this.selectionClient = selectionClient;
            this.interactivityDimensions = interactivityDimensions;
            this.targetAxis = targetAxis;
            selectionMode = args.SelectionMode;
            enableHighlighting = args.EnableHighlighting;
            state = new DashboardItemState(args.DashboardItemName);
            IEnumerable<AxisPointTuple> defaultSelection = null;
            // Modes other than Single and Multiple skip the default selection, so the item starts
            // with nothing selected.
            switch(selectionMode) {
                case DashboardItemMasterFilterMode.Single:
                    defaultSelection = args.GetDefaultSelection();
                    if(defaultSelection != null) {
                        selection.AddRange(defaultSelection);
                        // Single mode keeps only the first default tuple; for example, three
                        // defaults give RemoveRange(1, 2), which leaves one.
                        if(selection.Count > 1)
                            selection.RemoveRange(1, selection.Count - 1);
                    }
                    break;
                case DashboardItemMasterFilterMode.Multiple:
                    defaultSelection = args.GetDefaultSelection();
                    if(defaultSelection != null)
                        selection.AddRange(defaultSelection);
                    break;
            }
            // The client is told about a selection only when a default selection exists.
            if(selection.Count > 0)
                UpdateSelection();
            if(elementContainer != null) {
                elementNames = elementContainer.ElementNames;
                state.SelectedLayerIndex = elementContainer.SelectedElementIndex;
                isSelectElementButtonVisible = elementContainer.ElementSelectionEnabled;
            }
        }
        public override void Assign(InteractivityControllerBase controller) {
            var viController = (VisualInteractivityController)controller;
            // Copies the other controller's list into a new list, so later changes to either list
            // do not affect the other; the tuples themselves are shared. A controller of another
            // type fails the cast.
            selection = new List<AxisPointTuple>(viController.selection);
            UpdateSelection();
        }
        public override void ProcessMouseClick(List<object[]> values) {
            ProcessItems(values);
        }
        /// <summary>
        /// Only an object[] value is processed; any other value is ignored.
        /// </summary>
        public override void ProcessMouseDoubleClick(object value) {
            var item = value as object[];
            if(item != null)
                ProcessItems(new List<object[]> { item });
        }
        public override void ClearMasterFilterValues() {
            selection.Clear();
            UpdateSelection();
        }
        public override List<object[]> GetCurrentMasterFilterValues() {
            return GetSelectionValues();
        }
        public override void SelectElement(int elementIndex) {
            state.SelectedLayerIndex = elementIndex;
            if(selectionClient != null)
                selectionClient.RaiseInteractivityPerformed(new InteractivityPerformedEventArgs(true, false, true, false));
        }

        /// <summary>
        /// Flattens each tuple into one array by adding the unique values along each axis point's
        /// root path, axis by axis, in order.
        /// </summary>
        List<object[]> GetSelectionValues() {
            List<object[]> selectionValues = new List<object[]>();
            foreach(var axisPointTuple in selection) {
                List<object> axisValues = new List<object>();
                foreach(var axisPoint in axisPointTuple.AxisPoints)
                    axisValues.AddRange(axisPoint.RootPath.Select(p => p.UniqueValue));
                selectionValues.Add(axisValues.ToArray());
            }
            return selectionValues;
        }
        /// <summary>
        /// The tuples are produced lazily, so each enumeration converts the values again; without
        /// multidimensional data no tuples are produced.
        /// </summary>
        IEnumerable<AxisPointTuple> GetSelection(List<object[]> values) {
            var mdData = selectionClient.MultiDimensionalData;
            if(mdData != null)
                foreach(object[] array in values)
                    yield return Helper.ConvertToTuple(array, mdData, targetAxis, new Dictionary<string, IList>());
        }
        void UpdateSelection() {
            selectionClient.SetSelection(GetSelectionValues());
        }
        void ProcessItems(List<object[]> values) {
            // Clicks have no effect when interactivity is off.
            if(selectionMode == DashboardItemMasterFilterMode.None) return;
            var selectedTuples = GetSelection(values);
            // Ctrl or Shift adds to the selection only in Multiple mode; otherwise a click
            // replaces the whole selection.
            bool withAdding = selectionMode == DashboardItemMasterFilterMode.Multiple &&
                (KeyboardHandler.IsControlPressed || KeyboardHandler.IsShiftPressed);
            if(withAdding) {
                selection.AddRange(selectedTuples);
                UpdateSelection();
            }
            else {
                // Replacing the selection is skipped when the clicked set already matches it,
                // which avoids needless SetSelection calls.
                var isChanged = IsSelectionChanged(selectedTuples);
                if(isChanged) {
                    selection.Clear();
                    selection.AddRange(selectedTuples);
                    UpdateSelection();
                }
            }
        }
        /// <summary>
        /// Reports a change when any clicked tuple is not selected, or when all are selected but
        /// the counts differ; for example, clicking A with {A, B} selected gives 1 != 2, so the
        /// selection becomes {A}. Clicking A with {A} selected, or clicking nothing, reports no
        /// change.
        /// </summary>
        bool IsSelectionChanged(IEnumerable<AxisPointTuple> axisPointTuples) {
            int count = 0;
            foreach(var axisPointTuple in axisPointTuples) {
                count++;
                int index = Contains(selection, axisPointTuple);
                if(index == -1)
                    return true;
            }
            return count > 0 && count != selection.Count;
        }
        /// <summary>
        /// Searches linearly with AxisPointTuple.Equals and returns the first matching index, or
        /// -1.
        /// </summary>
        int Contains(IList<AxisPointTuple> tupleList, AxisPointTuple tuple) {
            for(int i = 0; i < tupleList.Count; i++) {
                if(tupleList[i].Equals(tuple))
                    return i;
            }
            return -1;
        }
    }
}
