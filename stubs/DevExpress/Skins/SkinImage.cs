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
        Image image;
        /// <summary>Without a skin file an element draws as a plain 8 x 8 block of a neutral color, stretched to its bounds.</summary>
        public Image Image {
            get {
                if(image == null) {
                    var bitmap = new Bitmap(8, 8);
                    using(Graphics g = Graphics.FromImage(bitmap)) g.Clear(SystemColors.ControlDark);
                    image = bitmap;
                }
                return image;
            }
            set { image = value; }
        }
        public int ImageCount { get; set; } = 1;
        public ImageCollection GetImages() {
            var images = new ImageCollection();
            if(Image != null) images.Images.Add(Image);
            return images;
        }
    }
}
