// Stand-in for DevExpress.Skins.SafeForcedSkinElementDpiChange: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    public sealed class SafeForcedSkinElementDpiChange : IDisposable {
        SafeForcedSkinElementDpiChange() { }
        /// <summary>
        /// In this stub, both arguments are ignored and no element is rescaled.
        /// </summary>
        public static SafeForcedSkinElementDpiChange Create(SkinElement element, float scaleFactor) { return new SafeForcedSkinElementDpiChange(); }
        public void Dispose() { }
    }
}
