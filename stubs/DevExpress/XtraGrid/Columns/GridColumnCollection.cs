// Stand-in for DevExpress.XtraGrid.Columns.GridColumnCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : List<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public new void Add(GridColumn column) { column.View = view; base.Add(column); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        /// <summary>
        /// Count includes the new column, so the first one added gets VisibleIndex 1; the grid
        /// gives it 0.
        /// </summary>
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; c.VisibleIndex = Count; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn ColumnByFieldName(string fieldName) { return Find(c => c.FieldName == fieldName); }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
    }
}
