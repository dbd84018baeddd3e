// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool ShowMenu { get; set; } = true;
        public bool ShowEditMenuItem { get; set; }
        public bool AllowZoomOnMouseWheel { get; set; }
        public bool AllowScrollOnMouseWheel { get; set; }
    }
}
