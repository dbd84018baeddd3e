// Stand-in for DevExpress.Utils.SvgImageCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class SvgImageCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }
        public List<KeyValuePair<string, DevExpress.Utils.Svg.SvgImage>> Images { get; } = new List<KeyValuePair<string, DevExpress.Utils.Svg.SvgImage>>();
        public void Add(DevExpress.Utils.Svg.SvgImage image, string name) { Images.Add(new KeyValuePair<string, DevExpress.Utils.Svg.SvgImage>(name, image)); }
        /// <summary>Adds an image named by a URI of the built-in image library, which is not present: a blank image.</summary>
        public void Add(string name, string uri) { Add(new DevExpress.Utils.Svg.SvgImage(), name); }
    }
}
