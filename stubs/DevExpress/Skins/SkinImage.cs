// Stand-in for DevExpress.Skins.SkinImage: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    using DevExpress.Utils;
    public class SkinImage {
        public Image Image { get; set; }
        public int ImageCount { get; set; } = 1;
        public ImageCollection GetImages() {
            var images = new ImageCollection();
            if(Image != null) images.Images.Add(Image);
            return images;
        }
    }
}
