/*
 * Acts as a headless grid that the shared grid viewer code fills with columns and data, while an
 * ExportGridDataController sorts and filters behind it. The constructor registers this object as
 * the controller's visual and sort client, so the controller asks it for row counts, find-by field
 * names and hyperlink display text. SetData stores the typed list that display text is read from
 * and that becomes the sender of custom-draw events. Settings that only matter on screen, such as
 * headers and cell merging, are fixed off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.Data;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.Data.Helpers.ExpressiveSortInfo;
using DevExpress.Data.Controls;
using DevExpress.DashboardCommon.ViewerData;

namespace DevExpress.DashboardExport {
    public class ExportGridControl : IDisposable, IGridControl, IDataControllerVisualClient, IDataControllerSort {
        /// <summary>
        /// Column wrappers in the order they were added; their field names feed
        /// GetFindByPropertyNames.
        /// </summary>
        readonly IList<IGridColumn> columns = new List<IGridColumn>();
        ExportGridDataController dataController = new ExportGridDataController();
        public ExportGridControl() {
            // Registering as visual and sort client makes the controller call back into this
            // object for row counts and sort display text.
            DataController.VisualClient = this;
            this.DataController.SortClient = this;
        }
        public ExportGridDataController DataController { get { return dataController; } }
        public ReadOnlyTypedList DataSource { get; set; }
        public void Dispose() {
            Dispose(true);
        }
        /// <summary>
        /// Holds no cleanup in this class; derived classes can override it.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
        }
        event EventHandler<GridCustomDrawCellEventArgsBase> customDrawCell;
        public event EventHandler<GridCustomDrawCellEventArgsBase> CustomDrawCell {
            add { this.customDrawCell += value; }
            remove { this.customDrawCell -= value; }
        }
        /// <summary>
        /// Forwards a cell draw request to subscribers, replacing the incoming sender with the
        /// current DataSource; with no subscribers the arguments stay unchanged.
        /// </summary>
        public void OnRequestCustomDrawCell(object sender, GridCustomDrawCellEventArgsBase e) {
            if(this.customDrawCell != null)
                this.customDrawCell(this.DataSource, e);
        }
        #region IGridControl
        #region Properties
        /// <summary>
        /// Setters of these fixed properties discard the value, so the getter always reports false.
        /// </summary>
        bool IGridControl.AllowCellMerge {
            get { return false; }
            set { }
        }
        bool IGridControl.AllowIncrementalSearch {
            get { return false; }
            set { }
        }
        IList<IGridColumn> IGridControl.Columns { get {return columns;} }
        int IGridControl.ColumnsCount { get { return columns.Count; } }
        bool IGridControl.EnableAppearanceEvenRow {
            get { return false; }
            set { }
        }
        /// <summary>
        /// Plain auto-properties keep whatever the viewer code assigns; nothing in this class reads
        /// them.
        /// </summary>
        DevExpress.DashboardCommon.GridColumnWidthMode IGridControl.ColumnWidthMode { get; set; }
        bool IGridControl.ShowColumnHeaders {
            get { return false; }
            set { }
        }
        bool IGridControl.WordWrap { get; set; }
        bool IGridControl.ShowFooter { get; set; }
        bool IGridControl.ShowHorizontalLines { get; set; }
        bool IGridControl.ShowVerticalLines { get; set; }
        event EventHandler<CustomColumnDisplayTextEventArgsBase> IGridControl.GridViewCustomColumnDisplayText { add { } remove { } }
        #endregion
        IGridColumn IGridControl.AddColumn(GridColumnViewModel columnModel) {
            return ((IGridControl)this).AddColumn(columnModel, null, null);
        }
        /// <summary>
        /// Always appends a new default wrapper; the column model, format and controller arguments
        /// do not shape it.
        /// </summary>
        IGridColumn IGridControl.AddColumn(GridColumnViewModel columnModel, ValueFormatViewModel format, GridViewerDataController dataController) {
            ExportGridControlColumnWrapper column = new ExportGridControlColumnWrapper();
            columns.Add(column);
            return column;
        }
        void IGridControl.ClearColumns() {
            columns.Clear();
        }
        void IGridControl.SetData(ReadOnlyTypedList data) {
            DataSource = data;
        }
        void IGridControl.ResetClientState() {
        }
        void IGridControl.BeginUpdate() {
        }
        void IGridControl.EndUpdate() {
        }
        #endregion
        #region IDataControllerVisualClient
        /// <summary>
        /// Row count comes from the controller's visible list-source rows; top row and page size
        /// are fixed at -1 and IsInitializing is always true.
        /// </summary>
        int IDataControllerVisualClient.VisibleRowCount { get { return this.DataController.VisibleListSourceRowCount; } }
        int IDataControllerVisualClient.TopRowIndex { get { return -1; } }
        int IDataControllerVisualClient.PageRowCount { get { return -1; } }
        bool IDataControllerVisualClient.IsInitializing { get { return true; } }
        /// <summary>
        /// Update callbacks from the controller are ignored, since nothing is drawn on screen.
        /// </summary>
        void IDataControllerVisualClient.UpdateColumns() { }
        void IDataControllerVisualClient.UpdateRows(int topRowIndexDelta) { }
        void IDataControllerVisualClient.UpdateLayout() { }
        void IDataControllerVisualClient.UpdateRow(int controllerRowHandle) { }
        void IDataControllerVisualClient.UpdateRowIndexes(int newTopRowIndex) { }
        void IDataControllerVisualClient.UpdateTotalSummary() { }
        void IDataControllerVisualClient.UpdateScrollBar() { }
        void IDataControllerVisualClient.RequestSynchronization() { }
        void IDataControllerVisualClient.ColumnsRenewed() { }
        void IDataControllerVisualClient.RequireSynchronization(IDataSync dataSync) { }
        #endregion
        #region IDataControllerSort
        /// <summary>
        /// Field names in column order, so columns A and B give {A, B}; with no columns the result
        /// is null instead of an empty array.
        /// </summary>
        string[] IDataControllerSort.GetFindByPropertyNames() {
            List<string> result = new List<string>();
            for(var i = 0; i < this.columns.Count; i++) {
                result.Add(this.columns[i].FieldName);
            }
            return result.Count != 0 ? result.ToArray() : null;
        }
        /// <summary>
        /// Reads the companion property named after the column plus DisplayTextPostfix from the row
        /// at listSourceIndex, so DataSource must have been set through SetData and must expose
        /// that property.
        /// </summary>
        string IDataControllerSort.GetDisplayText(int listSourceIndex, DataColumnInfo column, object value, string columnName) {
            string displayTextPropertyName = column.PropertyDescriptor.Name + GridMultiDimensionalDataSource.DisplayTextPostfix;
            return (string)this.DataSource.Properties[displayTextPropertyName].GetValue(this.DataSource[listSourceIndex]);
        }
        /// <summary>
        /// True only for hyperlink value columns, so only they are routed through GetDisplayText.
        /// </summary>
        bool IDataControllerSort.RequireDisplayText(DataColumnInfo column) {
            return column.PropertyDescriptor is GridHyperlinkValueMDDataPropertyDescriptor;
        }
        void IDataControllerSort.BeforeGrouping() { }
        void IDataControllerSort.AfterGrouping() { }
        void IDataControllerSort.BeforeSorting() { }
        void IDataControllerSort.AfterSorting() { }
        void IDataControllerSort.SubstituteSortInfo(SubstituteSortInfoEventArgs args) { }
        /// <summary>
        /// Null here supplies no custom row or cell comparison method.
        /// </summary>
        Row IDataControllerSort.GetCompareRowsMethodInfo() {
            return null;
        }
        bool? IDataControllerSort.IsEqualGroupValues(int listSourceRow1, int listSourceRow2, object value1, object value2, DataColumnInfo column) {
            return null;
        }
        Cell IDataControllerSort.GetSortGroupCellMethodInfo(DataColumnInfo dataColumnInfo, Type baseExtractorType) {
            return null;
        }
        Cell IDataControllerSort.GetSortCellMethodInfo(DataColumnInfo dataColumnInfo, Type baseExtractorType, ColumnSortOrder order) {
            return null;
        }
        #endregion
    }
}
