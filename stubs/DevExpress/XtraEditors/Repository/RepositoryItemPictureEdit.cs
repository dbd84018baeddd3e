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
        public DevExpress.Utils.DefaultBoolean ShowEditMenuItem { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowScrollOnMouseWheel { get; set; }
        public System.Drawing.Size SvgImageSize { get; set; }
    }
}
