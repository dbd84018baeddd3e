// Stand-in for DevExpress.Utils.SharedImageCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class SharedImageCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public SharedImageCollection() { }
        public SharedImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollection ImageSource { get; } = new ImageCollection();
        public Control ParentControl { get; set; }
    }
}
