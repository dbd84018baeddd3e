// Stand-in for DevExpress.Skins.SkinImagePart: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    [Flags]
    public enum SkinImagePart { None = 0, Could = 1, Middle = 2, Image = 4, All = Could | Middle | Image }
}
