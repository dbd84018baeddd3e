// Stand-in for DevExpress.LookAndFeel.IEmbeddedLookAndFeel: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.LookAndFeel {
    using DevExpress.Skins;
    public interface IEmbeddedLookAndFeel {
        ISkinProviderEx SkinProviderEx { get; }
        UserLookAndFeel ActiveLookAndFeel { get; }
        string ActiveSkinName { get; }
    }
}
