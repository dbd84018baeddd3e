// Stand-in for DevExpress.Utils.ImageCollection: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public class ImageCollection {
        public List<Image> Images { get; } = new List<Image>();
    }
}
