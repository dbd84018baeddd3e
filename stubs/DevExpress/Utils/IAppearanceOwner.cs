// Stand-in for DevExpress.Utils.IAppearanceOwner: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public interface IAppearanceOwner {
        bool IsLoading { get; }
    }
}
