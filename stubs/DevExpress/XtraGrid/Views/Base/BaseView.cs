// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public GridControl GridControl { get { return grid; } set { grid = value; } }
        public string Name { get; set; }
        public int DetailHeight { get; set; }
        public virtual bool Editable => false;
        /// <summary>
        /// Raised only by clicks on a row's cell in this stub; DevExpress raises the view's Click
        /// and DoubleClick for clicks anywhere in it.
        /// </summary>
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event KeyEventHandler KeyDown;
        internal virtual void OnRowClick(int rowHandle) { Click?.Invoke(this, EventArgs.Empty); }
        internal virtual void OnRowDoubleClick(int rowHandle) { DoubleClick?.Invoke(this, EventArgs.Empty); }
        internal virtual void OnMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal virtual void OnMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal virtual void OnKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        public virtual void RefreshData() { grid?.RefreshDataSource(); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
