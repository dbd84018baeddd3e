// Stand-in for DevExpress.XtraTreeList.Scrolling.ScrollInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Scrolling {
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    public class ScrollInfo {
        HScrollBar hScroll;
        VScrollBar vScroll;
        public ScrollInfo(TreeList owner) { TreeList = owner; }
        protected TreeList TreeList { get; }
        public HScrollBar HScroll { get { return hScroll ?? (hScroll = CreateHScroll()); } }
        public VScrollBar VScroll { get { return vScroll ?? (vScroll = new VScrollBar()); } }
        public int HScrollHeight { get { return SystemInformation.HorizontalScrollBarHeight; } }
        public int VScrollWidth { get { return SystemInformation.VerticalScrollBarWidth; } }
        public int FooterHeight { get; set; }
        public bool IsOverlapScrollbar { get; set; }
        public bool RightToLeft { get { return TreeList != null && TreeList.RightToLeft == System.Windows.Forms.RightToLeft.Yes; } }
        public virtual int HScrollRange { get; set; }
        public virtual int HScrollPos { get; set; }
        public ScrollArgs HScrollArgs { get; set; } = new ScrollArgs();
        public virtual bool HScrollVisible { get; set; }
        public bool VScrollVisible { get; set; }
        public void CheckHScroll() { HScroll.SetVisibility(HScrollVisible); }
        protected virtual HScrollBar CreateHScroll() { return new HScrollBar(); }
        protected virtual bool CanCalcScrollBar(Rectangle client) { return !client.IsEmpty; }
        /// <summary>
        /// The bar spans the whole client width here and leaves no room for a visible vertical bar.
        /// The real scroll info shortens the horizontal bar when both bars show.
        /// </summary>
        protected virtual Rectangle GetHScrollBounds(Rectangle client) { return new Rectangle(client.X, client.Bottom - HScrollHeight, client.Width, HScrollHeight); }
        protected virtual Rectangle GetVScrollBounds(Rectangle client) { return new Rectangle(client.Right - VScrollWidth, client.Y, VScrollWidth, client.Height); }
        protected virtual void CalcHScrollBar(Rectangle client) { HScroll.Bounds = GetHScrollBounds(client); }
    }
}
