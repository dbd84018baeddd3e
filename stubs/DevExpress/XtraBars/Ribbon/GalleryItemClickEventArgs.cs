// Stand-in for DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemClickEventArgs : EventArgs
    {
        /// <summary>
        /// Always null here; DevExpress sets the clicked item.
        /// </summary>
        public GalleryItem Item { get; }
    }
}
