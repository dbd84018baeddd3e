// Stand-in for DevExpress.Utils.ImageCollection: the members the parts call; static helpers read an ImageCollection or an ImageList.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Setting a streamer loads no images in this stub, unlike the library, where the stream
        /// fills Images.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; } = new Images();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public void AddImage(Image image) { Images.Add(image); }
        public List<string> Keys { get; } = new List<string>();
        public void InsertImage(Image image, string key, Type resourceType, int index) { Images.Insert(Math.Min(index, Images.Count), image); Keys.Insert(Math.Min(index, Keys.Count), key); }
        public static Size GetImageListSize(object images)
        {
            ImageCollection c = images as ImageCollection;
            if (c != null) return c.ImageSize;
            System.Windows.Forms.ImageList l = images as System.Windows.Forms.ImageList;
            return l != null ? l.ImageSize : Size.Empty;
        }
        public static Image GetImageListImage(object images, int index)
        {
            ImageCollection c = images as ImageCollection;
            if (c != null) return index >= 0 && index < c.Images.Count ? c.Images[index] : null;
            System.Windows.Forms.ImageList l = images as System.Windows.Forms.ImageList;
            return l != null && index >= 0 && index < l.Images.Count ? l.Images[index] : null;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
