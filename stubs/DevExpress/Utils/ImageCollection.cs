// Stand-in for DevExpress.Utils.ImageCollection: the members 005_App calls.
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
        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; } = new Images();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public void AddImage(Image image) { Images.Add(image); }
        public void AddImage(Image image, string key) { Images.Add(image); Keys.Add(key); }
        public List<string> Keys { get; } = new List<string>();
        public void InsertImage(Image image, string key, Type resourceType, int index) { Images.Insert(Math.Min(index, Images.Count), image); Keys.Insert(Math.Min(index, Keys.Count), key); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
