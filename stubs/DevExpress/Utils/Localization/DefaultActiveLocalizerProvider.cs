// Stand-in for DevExpress.Utils.Localization.DefaultActiveLocalizerProvider: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Localization {
    public class DefaultActiveLocalizerProvider<T> : ActiveLocalizerProvider<T> where T : struct {
        public DefaultActiveLocalizerProvider(XtraLocalizer<T> defaultLocalizer) : base(defaultLocalizer) { }
    }
}
