// Stand-in for DevExpress.XtraBars.Ribbon.GalleryDropDown: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryDropDown : PopupMenu
    {
        public GalleryDropDown() { }
        public GalleryDropDown(IContainer container) : base(container) { }
        public InDropDownGallery Gallery { get; } = new InDropDownGallery();
        public OptionsMultiColumn OptionsMultiColumn { get; } = new OptionsMultiColumn();
        /// <summary>
        /// These three events are never raised here; DevExpress raises them from its gallery.
        /// </summary>
        public event GalleryItemClickEventHandler GalleryItemClick;
        public event GalleryItemCustomDrawEventHandler GalleryCustomDrawItemImage;
        public event GalleryItemCustomDrawEventHandler GalleryCustomDrawItemText;
    }
}
